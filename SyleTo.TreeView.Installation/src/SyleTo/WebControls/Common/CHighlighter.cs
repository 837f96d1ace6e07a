/*
 * Converts source text into highlighted HTML. Highlight picks a formatter from the format value:
 * xml and aspx go to HtmlFormat, cs to CSharpFormat, vb to VisualBasicFormat, and css to a local
 * regex pass. That pass escapes angle brackets and then calls AddSpan once per pattern, and each
 * match is wrapped by Spanner in a span named by the current class.
 */
using System;
using System.Text.RegularExpressions;
using Manoli.Utils.CSharpFormat;

namespace SyleTo.WebControls.Common
{
	/// <summary>
	///		Turns source code into highlighted HTML.
	/// </summary>
	public class CHighlighter
	{
		public enum HighlightFormatValues
		{
			xml = 0,
			css = 1,
			aspx = 2,
			cs = 3,
			vb = 4
		}

		/// <summary>
		/// Carries the class name from AddSpan to Spanner, since a MatchEvaluator receives only the
		/// Match. ThreadStatic gives each thread its own copy, so concurrent calls do not mix up
		/// class names.
		/// </summary>
		[ThreadStatic] static string ClassName = "";

		public static string Highlight(string Source, HighlightFormatValues Format)
		{
			string result = "";

			// Each format is checked separately. A value outside 0 to 4 matches no branch and
			// returns an empty string.
			if (Format == HighlightFormatValues.xml)
			{
				HtmlFormat xmlFormat = new HtmlFormat();
				result = xmlFormat.FormatCode(Source);
			}
			if (Format == HighlightFormatValues.css)
			{
				result = HighlightCSS(Source);
			}
			if (Format == HighlightFormatValues.aspx)
			{
				HtmlFormat aspxFormat = new HtmlFormat();
				result = aspxFormat.FormatCode(Source);
			}
			if (Format == HighlightFormatValues.cs)
			{
				CSharpFormat csFormat = new CSharpFormat();
				result = csFormat.FormatCode(Source);
			}
			if (Format == HighlightFormatValues.vb)
			{
				VisualBasicFormat vbFormat = new VisualBasicFormat();
				result = vbFormat.FormatCode(Source);
			}
			return result;
		}

		private static string HighlightCSS(string Source)
		{
			string html = Source;
			html = html.Replace("<", "&lt;");
			html = html.Replace(">", "&gt;");
			html = html.Replace("\r\n", "<br>");
			html = html.Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");

			// The order matters: blocks first, so values inside them get marked, then braces, then
			// comments. For example, "{color:red;}" gets a sect span holding a val span, with ":"
			// and ";" in sep spans, and then each brace is wrapped in a brack span.
			AddSpan(ref html, "(\\{)([^\\}]|([^-]\\}))*\\}", "sect");
			AddSpan(ref html, "\\{|\\}", "brack");
			AddSpan(ref html, "(/\\*)([^/]|([^\\*]/))*\\*/", "rem");

			return "<span class=\"CSS\">" + html + "</span>";
		}

		private static void AddSpan(ref string Source, string Pattern, string Class)
		{
			ClassName = Class;
			Source = Regex.Replace(Source, Pattern, new MatchEvaluator(Spanner), RegexOptions.IgnoreCase | RegexOptions.Multiline);
		}

		private static string Spanner(Match m)
		{
			if (!m.Groups[0].Success) return m.ToString();

			string text = m.ToString();
			if (ClassName == "sect")
			{
				text = Regex.Replace(text, "(\\:)([^\\;])*\\;", new MatchEvaluator(SpannerValues), RegexOptions.IgnoreCase | RegexOptions.Multiline);
			}
			return "<span class=\"" + ClassName + "\">" + text + "</span>";
		}

		private static string SpannerValues(Match m)
		{
			if (!m.Groups[0].Success) return m.ToString();

			string text = m.ToString();
			text = Regex.Replace(text, "\\:", "<span class=\"sep\">:</span>");
			text = Regex.Replace(text, "\\;", "<span class=\"sep\">;</span>");
			return "<span class=\"val\">" + text + "</span>";
		}
	}
}
