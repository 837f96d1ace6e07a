/*
 * Event data carrying string identifiers for an item and a component.
 */
using System;

namespace SyleTo.WebControls
{
	public class TreeViewEventArgs : System.EventArgs
	{
		public string ItemID = "";
		public string ComponentID = "";

		public TreeViewEventArgs()
		{
		}
	}
}
