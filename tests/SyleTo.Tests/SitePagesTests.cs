using System;
using System.Net;
using Xunit;

namespace SyleTo.Tests
{
	public class SitePagesTests
	{
		[Fact]
		public void EveryInfoAndRefPageShowsItsSectionAndPrintLink()
		{
			// Each row holds the page path, the section path without ".ascx" and the heading. An
			// empty section path, as for Default, means its print link is not checked.
			string[,] pages = {
				{"Default", "", "Overview"}, {"Info/Overview", "Info/UC_Overview", "Overview"},
				{"Info/Contents", "Info/UC_Contents", "Contents"}, {"Info/Features", "Info/UC_Features", "Features"},
				{"Info/History", "Info/UC_History", "History"}, {"Info/Key", "Info/UC_Key", "Licence key"},
				{"Info/Types", "Info/UC_Types", "Licence types"}, {"Info/Terms", "Info/UC_Terms", "Terms"},
				{"Info/UpgrPolicy", "Info/UC_UpgrPolicy", "Upgrade policy"}, {"Info/FAQs", "Info/UC_FAQs", "FAQs"},
				{"Info/Contacts", "Info/UC_Contacts", "Contacts"}, {"Ref/Properties", "Ref/UC_Properties", "Properties"},
				{"Ref/XMLStructure", "Ref/UC_XMLStructure", "XML structure"}, {"Ref/Custom", "Ref/UC_Custom", "Customization"},
				{"Ref/SysReq", "Ref/UC_SysReq", "System requirements"}, {"Ref/Deployment", "Ref/UC_Deployment", "Deployment"},
				{"Ref/Applications", "Ref/UC_Applications", "Applications"}, {"Ref/Sources", "Ref/UC_Sources", "Sources"},
			};
			for (int i = 0; i < pages.GetLength(0); i++)
			{
				int status;
				string html = Site.Get("/" + pages[i, 0] + ".aspx", out status);
				Assert.True(200 == status, pages[i, 0] + " answered " + status);
				Assert.Contains("<h2>" + pages[i, 2] + "</h2>", html);
				Assert.Contains("id=\"Navigation\"", html);
				if (pages[i, 1] != "")
					Assert.Contains("href=\"/Print.aspx?UC=%2f" + pages[i, 1].Replace("/", "%2f") + ".ascx\" target=\"_blank\"", html);
			}
		}

		[Fact]
		public void PrintPageShowsTheSectionAloneOrDataNotFound()
		{
			string html = Site.Get("/Print.aspx?UC=%2fInfo%2fUC_Overview.ascx");
			Assert.Contains("<h2>Overview</h2>", html);
			Assert.DoesNotContain("id=\"Navigation\"", html);
			Assert.DoesNotContain(">Print version</a>", html);

			html = Site.Get("/Print.aspx?UC=%2fInfo%2fUC_None.ascx");
			Assert.Contains("Data not found!", html);
			Assert.DoesNotContain("<h2>", html);

			// The print page must not render the print-link control itself as a section, so it
			// answers "Data not found!" instead.
			html = Site.Get("/Print.aspx?UC=%2fCommon%2fUC_PrintVersionLink.ascx");
			Assert.Contains("Data not found!", html);
			Assert.DoesNotContain(">Print version</a>", html);
		}

		[Fact]
		public void AdStandInShowsOnlyInProductionLayout()
		{
			const string ad = "An advertisement would be shown here.";
			Assert.DoesNotContain(ad, Site.Get("/Info/Overview.aspx"));

			string prod = Environment.GetEnvironmentVariable("PROD_URL");
			// Without PROD_URL this test fails instead of being skipped.
			Assert.False(string.IsNullOrEmpty(prod), "PROD_URL (the production layout that test.sh starts) is not set");
			string html = new WebClient().DownloadString(prod + "/TreeView/Info/Overview.aspx");
			Assert.Contains(ad, html);
			// In production the application path "/TreeView" appears both in the link target and,
			// encoded, in the UC parameter.
			Assert.Contains("href=\"/TreeView/Print.aspx?UC=%2fTreeView%2fInfo%2fUC_Overview.ascx\"", html);
		}
	}
}
