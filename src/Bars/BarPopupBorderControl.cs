/*
 * Gives bar popup borders their own default style key and a fixed list of four theme resource
 * entries, each pairing a theme name with that theme's PopupControlContainer folder.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Wpf.Utils.Themes;
using DevExpress.Wpf.Core;
namespace DevExpress.Wpf.Bars {
    public class BarPopupBorderControl : PopupBorderControl {
        static BarPopupBorderControl() {
            // Makes WPF look up a default style keyed to this class instead of reusing the base
            // PopupBorderControl style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BarPopupBorderControl), new FrameworkPropertyMetadata(typeof(BarPopupBorderControl)));
        }
        protected override List<ResourceContainer> GetThemeResourcesCore() {
            // GetType() returns the runtime type, so a subclass keeps these paths but gets its own
            // TargetType.
            return new List<ResourceContainer>()
            {
                new ResourceContainer(){Name = "Azure", TargetType = GetType(), RelativePath = "Azure\\PopupControlContainer"},
                new ResourceContainer(){Name = "Office2007Blue", TargetType = GetType(), RelativePath = "Office2007Blue\\PopupControlContainer"},
                new ResourceContainer(){Name = "Office2007Black", TargetType = GetType(), RelativePath = "Office2007Black\\PopupControlContainer"},
                new ResourceContainer(){Name = "Office2007Silver", TargetType = GetType(), RelativePath = "Office2007Silver\\PopupControlContainer"},
            };
        }
    }
}
