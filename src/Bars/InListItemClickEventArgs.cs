/*
 * Event arguments that add no members to EventArgs.
 */
using System;
namespace DevExpress.Wpf.Bars {
	public class InListItemClickEventArgs : EventArgs {
	}
}
