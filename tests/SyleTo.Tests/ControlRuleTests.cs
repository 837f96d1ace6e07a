/*
 * Calls the control's rule classes directly, with no site. One group formats messages and keeps a
 * message only once per code and parameter. The other reads the licensed processing resource
 * through CharEncoder with the same password the control derives, then checks the status that
 * reading leaves behind, both without a licence file and with the free key.
 */
using System.IO;
using System.Reflection;
using SyleTo.WebControls;
using SyleTo.WebControls.Common;
using Xunit;

namespace SyleTo.Tests
{
	/// <summary>The rules of the control's message box and licence check, called directly.</summary>
	public class ControlRuleTests
	{
		/// <summary>
		/// The cases show the format: ER codes in red and INF codes in green, a parameter in bold
		/// with "" shown as "\"\"", and an unknown code turning into a generic line.
		/// </summary>
		[Theory]
		[InlineData("ER:0006", "a.xml", "<font color=Red>[ER:0006] The structure file <b>a.xml</b> cannot be read. Check StructureFileURL.</font>")]
		[InlineData("ER:0006", "", "<font color=Red>[ER:0006] The structure file <b>\"\"</b> cannot be read. Check StructureFileURL.</font>")]
		[InlineData("INF:0001", null, "<font color=Green>The TreeView is shown in design mode.<br/>The tree is drawn when the page runs.</font>")]
		[InlineData("ER:9999", null, "<font color=Red>[ER:9999] Unknown message code.</font>")]
		public void FormatsMessages(string code, string parameter, string expected)
		{
			MessageCollection messages = new MessageCollection();
			if (parameter == null) messages.Add(code);
			else messages.Add(code, parameter);
			Assert.Equal(expected, messages.GetAll());
		}

		[Fact]
		public void KeepsEachMessageOnce()
		{
			MessageCollection messages = new MessageCollection();
			messages.Add("ER:0002");
			messages.Add("ER:0002");
			messages.Add("ER:0006", "a.xml");
			messages.Add("ER:0006", "a.xml");
			messages.Add("ER:0006", "b.xml");
			// The five adds keep three messages: ER:0002 once, ER:0006 with a.xml once and ER:0006
			// with b.xml once. Equal code and parameter count once; a different parameter counts
			// separately.
			Assert.Equal(3, messages.Count);
			// GetAll joins the messages with "<br/>", so three messages split into three parts.
			Assert.Equal(3, messages.GetAll().Split(new[] { "<br/>" }, System.StringSplitOptions.None).Length);
		}

		// Reads the trial processing part as the control does (password: EncStrHash of "<b>" + Product + "</b> ").
		static byte TrialStatus(string licenceDir)
		{
			CharEncoder encoder = new CharEncoder();
			encoder.Resource = new Resource();
			encoder.Resource.DefaultNamespace = "SyleTo.WebControls";
			encoder.ResourceFileDir = licenceDir;
			string product = ((AssemblyProductAttribute)typeof(JalriRo).Assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), true)[0]).Product;
			// EncStrHash is a non-public instance method, so it is invoked by reflection on a
			// fresh JalriRo with the same input the control uses.
			string password = (string)typeof(JalriRo).GetMethod("EncStrHash", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(new JalriRo(), new object[] { "<b>" + product + "</b> " });
			// In both cases some XSL must come back; the assertion does not check which of the two
			// resource names was used.
			Assert.Contains("<xsl:template", encoder.GetTxtResource("Processing.xsl", "ProcessingTrial.xsl", "TreeView_Lic.xml", password));
			// Status is read only after GetTxtResource, because that call is what sets it.
			return encoder.Status;
		}

		[Fact]
		public void IsTrialWithoutLicenceFile()
		{
			// A random name under the temp folder is a directory that does not exist, so no
			// licence file is found; this gives status 3.
			Assert.Equal(3, TrialStatus(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())));
		}

		[Fact]
		public void IsFreeLicenceWithTheFreeKey()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			string licence = Path.Combine(dir, "TreeView_Lic.xml");
			Directory.CreateDirectory(dir);
			File.WriteAllText(licence, "<license key=\"XXXXX-XXXXX-XXXXX-XXXXX-XXXXX\"/>");
			// The finally block removes the file and folder even when the assertion fails, so runs
			// leave nothing behind.
			try { Assert.Equal(6, TrialStatus(dir)); }
			finally { File.Delete(licence); Directory.Delete(dir); }
		}
	}
}
