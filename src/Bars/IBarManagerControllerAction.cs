/*
 * Action contract: Execute runs it, and GetObject returns an associated object.
 */
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
namespace DevExpress.Wpf.Bars {
	public interface IBarManagerControllerAction {
		void Execute();
		object GetObject();
	}
}
