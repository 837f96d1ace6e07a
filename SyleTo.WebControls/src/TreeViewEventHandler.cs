using System;

namespace SyleTo.WebControls
{

    /// <summary>
    /// Delegate for Events.
    /// </summary>
    public delegate void TreeViewEventHandler(object sender, TreeViewEventArgs e);

}
