/*
 * Checks the example pages of the running site. Each page must answer 200, render its trees and
 * titles, and offer code-sample links. A posted click on the ServerSide page must change the
 * cell's style. The code window must highlight each kind of file using the span class names the
 * highlighter writes, and it must refuse a path outside the site.
 */
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace SyleTo.Tests
{
	public class ExampleTests
	{
		[Theory]
		[InlineData("Classic", 1, "Recycle Bin")]
		[InlineData("Absolute", 1, "Personal Folders")]
		[InlineData("ClientSide", 1, "Triangle")]
		[InlineData("ServerSide", 1, "Background Color")]
		[InlineData("DynPop", 1, "Item 5")]
		[InlineData("LOD", 1, "Films")]
		[InlineData("SinglePath", 1, "Chapter 4: Events")]
		[InlineData("Lines", 2, "Africa")]
		[InlineData("Icons", 2, "Release Notes", "Web Site")]
		[InlineData("HTMLTags", 1, "<u>Underlined</u> and <s>struck</s> text")]
		[InlineData("Outlook", 1, "Newsletters")]
		[InlineData("SilverGradient", 1, "Recycle Bin")]
		[InlineData("Stone", 1, "Africa")]
		public void ExamplePageShowsItsTreesAndCodeSamples(string name, int trees, params string[] titles)
		{
			int status;
			string html = Site.Get("/Ex/" + name + ".aspx", out status);
			Assert.Equal(200, status);
			Assert.DoesNotContain("background-color:#DDDDDD", html);
			// The count is one more than the example's own trees, because it also includes the
			// shared layout's navigation tree.
			Assert.Equal(trees + 1, Regex.Matches(html, "<div id=\"\\w+\" class=\"\\w*TreeView\"").Count);
			foreach (string title in titles)
				Assert.Contains(">" + title + "<", html);
			Assert.Contains("function OpenCodeEC", html);
			Assert.Contains("javascript:OpenCodeEC", html);
		}

		[Fact]
		public void CodeSampleLinksOpenOnlyFilesThatExist()
		{
			string serverSide = Site.Get("/Ex/ServerSide.aspx");
			foreach (string type in new[] { "aspx", "cs", "vb", "xml", "css", "img" })
				Assert.Contains("javascript:OpenCodeEC('" + type + "')", serverSide);
			string dynPop = Site.Get("/Ex/DynPop.aspx");
			// DynPop shows its ASPX and XML Structure labels as silver text instead of links,
			// while its CSS link remains, as the test name's rule requires.
			Assert.Contains("color:silver;\">ASPX</span>", dynPop);
			Assert.Contains("color:silver;\">XML Structure</span>", dynPop);
			Assert.Contains("javascript:OpenCodeEC('css')", dynPop);
		}

		[Fact]
		public void ServerSideClickOnItem2_1TurnsTheCellYellow()
		{
			string page = Site.Get("/Ex/ServerSide.aspx");
			Assert.DoesNotContain("background-color:yellow", page);
			NameValueCollection form = new NameValueCollection();
			// Every hidden input is posted back with its HTML-decoded value, so the view state and
			// the other hidden fields return exactly as they were rendered.
			foreach (Match input in Regex.Matches(page, "<input[^>]*type=\"hidden\"[^>]*>"))
				form[Regex.Match(input.Value, "name=\"([^\"]*)\"").Groups[1].Value] =
					HttpUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
			// The event target is tv1's unique ID, taken from the uid='...tv1' in the page script;
			// the next NotEqual fails the test if it was not found.
			form["__EVENTTARGET"] = Regex.Match(page, "uid='([^']*tv1)'").Groups[1].Value;
			// In ServerSide.tv1_OnItemClick, item "2_1" selects
			// background-color:yellow;color:Black;, the text asserted below.
			form["__EVENTARGUMENT"] = "2_1";
			Assert.NotEqual("", form["__EVENTTARGET"]);
			Assert.Contains("background-color:yellow;color:Black;\"><b>Cell Text</b></td>", Site.Post("/Ex/ServerSide.aspx", form));
		}

		[Theory]
		[InlineData("xml", "/Structures/Ex_ServerSide.xml", "<span class=\"attr\">title</span>=<span class=\"attrv\">\"Yellow\"</span>")]
		[InlineData("css", "/Skins/Simple//CSSStyle.CSS", "<span class=\"rem\">/* Simple skin:")]
		[InlineData("aspx", "/Ex/Codes/ServerSide.aspx", "<span class=\"html\">SyleTo:JalriRo</span>")]
		[InlineData("cs", "/Ex/Codes/ServerSide.cs", "<span class=\"kwrd\">case</span> <span class=\"str\">\"2_1\"</span>")]
		[InlineData("vb", "/Ex/Codes/ServerSide.vb", "<span class=\"kwrd\">Case</span> <span class=\"str\">\"2_1\"</span>")]
		[InlineData("img", "/Skins/Icons/*.*", "<img src=\"/Skins/Icons/bookOpen.gif\" />")]
		[InlineData("cs", "/../../start.sh", "The file cannot be shown.")]
		public void CodeWindowHighlightsAFileOfTheSiteInItsFormat(string type, string file, string expected)
		{
			Assert.Contains(expected, Site.Get("/Ex/Code.aspx?type=" + type + "&file=" + Uri.EscapeDataString(file)));
		}
	}
}
