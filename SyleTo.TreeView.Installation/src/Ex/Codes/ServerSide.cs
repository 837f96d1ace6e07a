/*
 * Shows a table cell whose colours and font size follow the item clicked in tree tv1. Page_Load
 * always writes the default grey cell. On a postback from a click, ASP.NET runs the OnItemClick
 * handler after Load, so the chosen style replaces that default for the response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SyleTo.WebControls;

public class ServerSide : Page
{
	protected JalriRo tv1;
	protected Label lblPostBackData;

	/// <summary>
	/// CellStart leaves the style attribute open, so any style string can be placed between
	/// CellStart and CellEnd. For example, item "2_1" gives ...border:solid 1px
	/// black;background-color:yellow;color:Black;"&gt;&lt;b&gt;Cell Text&lt;/b&gt;&lt;/td&gt;.
	/// </summary>
	private const string CellStart = "<td valign=top width=200 style=\"border:solid 1px black;";
	private const string CellEnd = "\"><b>Cell Text</b></td>";

	override protected void OnInit(EventArgs e)
	{
		this.Load += new EventHandler(this.Page_Load);
		tv1.OnItemClick += new TreeViewEventHandler(this.tv1_OnItemClick);
		base.OnInit(e);
	}

	private void Page_Load(object sender, EventArgs e)
	{
		lblPostBackData.Text = CellStart + "background-color:#eaeaea;color:Black;" + CellEnd;
	}

	// Runs on the server when an item of tv1 is clicked (AutoPostBack="true").
	private void tv1_OnItemClick(object sender, TreeViewEventArgs e)
	{
		string style;
		switch (e.ItemID)
		{
			case "1_1": style = "background-color:#eaeaea;color:Red;"; break;
			case "1_2": style = "background-color:#eaeaea;color:Blue;"; break;
			case "1_3": style = "background-color:#eaeaea;color:Green;"; break;
			case "2_1": style = "background-color:yellow;color:Black;"; break;
			case "2_2": style = "background-color:silver;color:Black;"; break;
			case "2_3": style = "background-color:gray;color:Black;"; break;
			case "3_1": style = "background-color:#eaeaea;color:Black;font-size:10px;"; break;
			case "3_2": style = "background-color:#eaeaea;color:Black;font-size:12px;"; break;
			case "3_3": style = "background-color:#eaeaea;color:Black;font-size:16px;"; break;
			// Any other item ID returns here and keeps the default cell that Page_Load has already
			// set.
			default: return;
		}
		lblPostBackData.Text = CellStart + style + CellEnd;
	}
}
