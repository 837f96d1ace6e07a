/*
 * Requests /Default.aspx through Site.Get, then checks for status 200 and for the heading,
 * navigation, Nav script and Overview markup.
 */
using Xunit;

namespace SyleTo.Tests
{
	public class SiteTests
	{
		[Fact]
		public void HomePageShowsLayoutAndOverview()
		{
			int status;
			string html = Site.Get("/Default.aspx", out status);
			Assert.Equal(200, status);
			Assert.Contains("<h1", html);
			Assert.Contains("id=\"Navigation\"", html);
			Assert.Contains("function Nav(ComponentID,ItemID)", html);
			Assert.Contains("<h2>Overview</h2>", html);
		}
	}
}
