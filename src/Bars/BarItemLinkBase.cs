using System.Collections.Generic;
namespace DevExpress.Wpf.Bars {
	public abstract class BarItemLinkBase {
		protected BarItemLinkBase() {
			LinkInfos = new List<BarItemLinkInfo>();
		}
		/// <summary>
		/// The infos that show this link; each info adds and removes itself.
		/// </summary>
		public List<BarItemLinkInfo> LinkInfos { get; private set; }
		/// <summary>
		/// Each link kind makes its own control.
		/// </summary>
		protected internal abstract BarItemLinkControlBase CreateLinkControl();
		protected internal virtual void UpdateLinkControlProperties(BarItemLinkInfo info) {
		}
	}
}
