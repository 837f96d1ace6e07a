/*
 * Tests the TreeView through the test pages of the running site. Most tests first take the
 * control's client ID from its tv.i('<id>',0) script call and build the expected ids from it. The
 * tests then check the rendered nodes, the hidden fields n_, s_ and sn_<id>_vs, the error
 * messages, and the state carried over a postback. They also check an item click on AutoPostBack,
 * the load-on-demand answer and the trial marker.
 */
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using Xunit;

namespace SyleTo.Tests
{
	/// <summary>The TreeView control as the test pages (tests/pages, /testpages) host it.</summary>
	public class ControlTests
	{
		const string Tree = "/testpages/Tree.aspx";

		/// <summary>
		/// Returns the ID of the first tv.i('&lt;id&gt;',0) call. When there is none, Regex gives
		/// "", so the assertions built from it fail rather than throw.
		/// </summary>
		static string Idcrc(string html)
		{
			return Regex.Match(html, @"tv\.i\('(\w+)',0\)").Groups[1].Value;
		}

		/// <summary>
		/// Copies __VIEWSTATE from the page so the post counts as a postback. Fields come as
		/// name/value pairs, and an odd count throws IndexOutOfRangeException.
		/// </summary>
		static NameValueCollection Form(string html, params string[] fields)
		{
			NameValueCollection form = new NameValueCollection();
			form["__VIEWSTATE"] = Regex.Match(html, "id=\"__VIEWSTATE\" value=\"([^\"]*)\"").Groups[1].Value;
			for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
			return form;
		}

		[Fact]
		public void RendersTreeFromStructureFile()
		{
			string html = Site.Get("/testpages/Plain.aspx");
			// p is whatever prefix comes before "TreeView" in the tree div's class, so the
			// assertions below hold for any skin class prefix.
			string c = Idcrc(html), p = Regex.Match(html, "<div id=\"" + c + "\" class=\"(\\w+)TreeView\"").Groups[1].Value;
			// Item divs have the id n<id>_<item>, and their children containers add "c". A is open
			// and shows mClose, and A1 is the selected item, marked TextSelected.
			Assert.Contains("<div id=\"n" + c + "_A\" class=\"" + p + "Item\"><img src=\"Skin/mClose.gif\" width=\"9\" height=\"9\" alt=\"\" class=\"" + p + "OpenClose\">"
				+ "<img src=\"Skin/fo.gif\" class=\"" + p + "Icon\" alt=\"\" width=\"9\" height=\"9\"><span class=\"" + p + "Text\">Alpha</span></div>"
				+ "<div id=\"n" + c + "_Ac\" class=\"" + p + "Children\"><div id=\"n" + c + "_A1\" class=\"" + p + "Item\">"
				+ "<img src=\"Skin/mBlank.gif\" width=\"9\" height=\"9\" alt=\"\"><img src=\"Skin/mLeaf.gif\" width=\"9\" height=\"9\" alt=\"\">"
				+ "<span class=\"" + p + "TextSelected\">Alpha one</span>", html);
			Assert.Contains("<span class=\"" + p + "Text\">Alpha <b>two</b> [x]</span>", html);
			// B is not in the open list ",A,", so its children container is rendered with
			// display:none.
			Assert.Contains("<div id=\"n" + c + "_Bc\" class=\"" + p + "Children\" style=\"display:none\"><div id=\"n" + c + "_B1\"", html);
			// The open list is comma-delimited with a leading and a trailing comma; sn_ holds the
			// selected item the same way.
			Assert.Contains("id=\"n_" + c + "_vs\" name=\"n_" + c + "_vs\" type=\"hidden\" value=\",A,\"", html);
			Assert.Contains("id=\"sn_" + c + "_vs\" name=\"sn_" + c + "_vs\" type=\"hidden\" value=\",A1,\"", html);
		}

		[Fact]
		public void RendersTreeFromStructureXMLDocument()
		{
			Assert.Matches("_D\" class=\"\\w+Item\"><img src=\"Skin/mLeaf.gif\"[^>]*><span class=\"\\w+Text\">From code</span>", Site.Get(Tree + "?src=doc"));
		}

		[Fact]
		public void RendersDefaultStructureAndStyleWithNothingSet()
		{
			string html = Site.Get(Tree + "?src=none");
			// With neither a structure nor a skin set, the default style is written inline,
			// followed by a single default item and a hint.
			Assert.Contains("\r\n.TreeView {", html);
			Assert.Contains("<span style=\"display:inline-block;width:18px\" class=\"OpenClose\">-</span><span class=\"Text\">SyleTo TreeView</span>", html);
			Assert.Contains("Set StructureFileURL or StructureXMLDocument", html);
		}

		[Theory]
		[InlineData("?src=missing", "[ER:0006] The structure file <b>Missing.xml</b>")]
		[InlineData("?skin=Nope/", "[ER:0005] The skin style file <b>Nope/CSSStyle.CSS</b>")]
		public void ShowsErrorWithItsUrl(string query, string message)
		{
			string html = Site.Get(Tree + query);
			Assert.Contains(message, html);
			// When the structure file or skin cannot be read, no tree script is written, only the
			// message.
			Assert.DoesNotContain("tv.i('", html);
		}

		[Fact]
		public void KeepsStateAcrossPostBack()
		{
			string html = Site.Get(Tree);
			string c = Idcrc(html);
			// The posted values must come back unchanged, with B now open and B1 selected instead
			// of A1, as the assertions below show.
			html = Site.Post(Tree, Form(html, "n_" + c + "_vs", ",A,B,", "s_" + c + "_vs", "3,4", "sn_" + c + "_vs", ",B1,"));
			Assert.Contains("value=\",A,B,\"", html);
			Assert.Contains("value=\"3,4\"", html);
			Assert.Matches("<div id=\"n" + c + "_Bc\" class=\"\\w+Children\"><div id=\"n" + c + "_B1\"", html);
			Assert.Matches("TextSelected\">Beta one<", html);
			Assert.Matches("Text\">Alpha one<", html);
			Assert.Contains("Selected: B1", html);
		}

		[Fact]
		public void RaisesOnItemClickOnAutoPostBack()
		{
			string html = Site.Get(Tree + "?apb=1");
			Assert.Contains("name=\"__EVENTTARGET\"", html);
			// "tv" is the tree's ID on this page, and the event argument is the clicked item's ID.
			Assert.Contains("Clicked: B1", Site.Post(Tree + "?apb=1", Form(html, "__EVENTTARGET", "tv", "__EVENTARGUMENT", "B1")));
		}

		[Fact]
		public void LoadsChildrenOnDemand()
		{
			string html = Site.Get(Tree + "?lod=1");
			string c = Idcrc(html);
			Assert.Matches("<div id=\"n" + c + "_Bc\" class=\"\\w+Children\" style=\"display:none\" data-lod=\"1\"></div>", html);
			// A load-on-demand request sends the client ID, the children container's id and the
			// open list. The answer starts with the client ID, and the assertions check its exact
			// framing and the children's markup.
			string answer = Site.Get(Tree + "?lod=1&ASTVCID=" + c + "&NID=n" + c + "_Ac&n_" + c + "_vs=,A,");
			Assert.StartsWith(c + "??$8$n" + c + "_Ac$$*2*_$<img src=\"Skin/mClose.gif\"", answer);
			Assert.Matches("Alpha</span>%@%%7_\\*\\*<div id=\"n" + c + "_A1\" class=\"\\w+Item\"><img src=\"Skin/mBlank.gif\"[^>]*/>", answer);
			Assert.Contains("Alpha <b>two</b> [x]</span></div><div id=\"n" + c + "_A2c\" class=\"", answer);
		}

		[Fact]
		public void RunsAsTrialWithoutLicence()
		{
			string html = Site.Get("/testpages/Plain.aspx");
			// Status 3 is the same trial status that ControlRuleTests reads when there is no
			// licence file.
			Assert.Contains("Status: 0000003", html);
			Assert.Contains("<!-- SyleTo TreeView: trial version -->", html);
		}
	}
}
