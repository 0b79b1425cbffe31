/*
 * Shows a bar item as a content control during customization drags. Its look comes from a default
 * style keyed to its own type and from theme resources under four named themes; the item
 * constructor binds the item as data context.
 */
namespace DevExpress.Wpf.Bars.Customization {
   using System.Collections.Generic;
   using System.Windows;
   using System.Windows.Controls;
   
   using DevExpress.Wpf.Bars;

   using DevExpress.Wpf.Bars.Helpers;
   using DevExpress.Wpf.Utils.Themes;
   using System.Windows.Controls.Primitives;

   public class BarItemDragElementContent : ContentControl, ISupportDXThemes {

      static BarItemDragElementContent() {
         // Without this override, WPF would apply ContentControl's default style instead of one
         // targeted at this class.
         DefaultStyleKeyProperty.OverrideMetadata(typeof(BarItemDragElementContent), new FrameworkPropertyMetadata(typeof(BarItemDragElementContent)));
      }
      public BarItemDragElementContent() {
      }
      public BarItemDragElementContent(BarItem item) {
         DataContext = item;
         // Mouse hit tests skip this element and reach whatever lies beneath it.
         IsHitTestVisible = false;
      }

      ICollection<ResourceContainer> ISupportDXThemes.GetThemeResources() {
         // GetType() returns the runtime type, so a subclass reports itself as the target type.
         return new List<ResourceContainer> { 
                new ResourceContainer(){ Name = "Azure", TargetType = GetType(), RelativePath= "Azure\\Customization"},
                new ResourceContainer(){ Name = "Office2007Blue", TargetType = GetType(), RelativePath= "Office2007Blue\\Customization"},
                new ResourceContainer(){ Name = "Office2007Black", TargetType = GetType(), RelativePath= "Office2007Black\\Customization"},
                new ResourceContainer(){ Name = "Office2007Silver", TargetType = GetType(), RelativePath= "Office2007Silver\\Customization"},
            };
      }

   }


}
