// Stand-in for the Manoli.Utils.CSharpFormat highlighter (not served by any registry here),
// written from what CHighlighter calls: HtmlFormat, CSharpFormat and VisualBasicFormat, each
// with FormatCode(string) that returns the source as HTML, escaped, line breaks kept, and its
// comments, strings, keywords (and for markup: tags, attributes, values) wrapped in spans.
using System.Text;
using System.Text.RegularExpressions;

namespace Manoli.Utils.CSharpFormat
{
	/// <summary>Shared tokenizer: one regex of named groups, each group name is a CSS class.</summary>
	public abstract class SourceFormat
	{
		protected abstract Regex Tokens { get; }

		public string FormatCode(string source)
		{
			StringBuilder html = new StringBuilder("<pre class=\"csharpcode\">");
			int last = 0;
			foreach (Match m in Tokens.Matches(source))
			{
				html.Append(Escape(source.Substring(last, m.Index - last)));
				html.Append(FormatMatch(m));
				last = m.Index + m.Length;
			}
			html.Append(Escape(source.Substring(last)));
			return html.Append("</pre>").ToString();
		}

		protected virtual string FormatMatch(Match m)
		{
			foreach (string name in Tokens.GetGroupNames())
			{
				if (char.IsLetter(name[0]) && m.Groups[name].Success)
					return Span(name, m.Value);
			}
			return Escape(m.Value);
		}

		protected static string Span(string cssClass, string text)
		{
			return "<span class=\"" + cssClass + "\">" + Escape(text) + "</span>";
		}

		protected static string Escape(string text)
		{
			// Tabs always become four spaces here. The library has a TabSpaces setting for this,
			// with four as its default.
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\t", "    ");
		}

		protected static string Words(string list)
		{
			return @"\b(?:" + list.Replace(" ", "|") + @")\b";
		}
	}

	public class CSharpFormat : SourceFormat
	{
		/// <summary>
		/// This keyword list is shorter than the library's, so words such as lock, goto and unsafe
		/// are not wrapped in kwrd spans in this stub.
		/// </summary>
		static readonly Regex tokens = new Regex(
			@"(?<rem>//[^\r\n]*|/\*[\s\S]*?\*/)|(?<str>@""(?:[^""]|"""")*""|""(?:\\.|[^""\\\r\n])*""|'(?:\\.|[^'\\\r\n])')|(?<preproc>^\s*#[^\r\n]*)|(?<kwrd>" +
			Words("abstract as base bool break byte case catch char class const continue decimal default delegate do double else enum event false finally float for foreach get if in int interface internal is long namespace new null object out override private protected public readonly ref return sealed set static string struct switch this throw true try typeof uint using value var virtual void while") + ")",
			RegexOptions.Multiline);
		protected override Regex Tokens { get { return tokens; } }
	}

	public class VisualBasicFormat : SourceFormat
	{
		static readonly Regex tokens = new Regex(
			@"(?<rem>(?:'|\bREM\b)[^\r\n]*)|(?<str>""(?:[^""\r\n]|"""")*"")|(?<kwrd>" +
			Words("AddHandler And As Boolean ByRef ByVal Call Case Catch Class Const Dim Do Each Else ElseIf End Event False Finally For Function Get Handles If Imports In Inherits Integer Is Me Module MyBase New Next Not Nothing Object Of Or Private Property Protected Public ReadOnly Return Select Set Shared String Sub Then Throw True Try Until While With WithEvents") + ")",
			RegexOptions.IgnoreCase | RegexOptions.Multiline);
		protected override Regex Tokens { get { return tokens; } }
	}

	/// <summary>Markup (HTML, XML, ASPX): comments, server blocks and tags with their attributes.</summary>
	public class HtmlFormat : SourceFormat
	{
		static readonly Regex tokens = new Regex(
			@"(?<rem><!--[\s\S]*?-->)|(?<asp><%[\s\S]*?%>)|(?<tag></?[\w:.\-]+(?:\s+[\w:.\-]+(?:\s*=\s*(?:""[^""]*""|'[^']*'|[^\s>]+))?)*\s*/?>|<\?[\s\S]*?\?>)");
		static readonly Regex attributes = new Regex(@"([\w:.\-]+)(\s*=\s*)(""[^""]*""|'[^']*'|[^\s>]+)?");
		protected override Regex Tokens { get { return tokens; } }

		protected override string FormatMatch(Match m)
		{
			if (!m.Groups["tag"].Success) return base.FormatMatch(m);
			Match name = Regex.Match(m.Value, @"^(<[/?]?)([\w:.\-]*)");
			StringBuilder html = new StringBuilder(Span("tag", name.Groups[1].Value) + Span("html", name.Groups[2].Value));
			string rest = m.Value.Substring(name.Length);
			int last = 0;
			foreach (Match a in attributes.Matches(rest))
			{
				html.Append(Escape(rest.Substring(last, a.Index - last)));
				html.Append(Span("attr", a.Groups[1].Value) + Escape(a.Groups[2].Value));
				if (a.Groups[3].Success) html.Append(Span("attrv", a.Groups[3].Value));
				last = a.Index + a.Length;
			}
			return html.Append(Span("tag", rest.Substring(last))).ToString();
		}
	}
}
