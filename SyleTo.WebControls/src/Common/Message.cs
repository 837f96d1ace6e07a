/*
 * Looks up localized message text by code and a one-letter language in an XML document loaded from
 * a resource.
 */
using System.Xml;

namespace SyleTo.WebControls.Common
{
	public class Message
	{
		/// <summary>
		/// This property is write-only, and setting it loads the XML at once, so DefaultNamespace
		/// must be set first to take effect.
		/// </summary>
		public string ResourceFile{
			set{
				myResource.ResourceName = value;
				if (DefaultNamespace.Length > 0) {
					myResource.DefaultNamespace = DefaultNamespace;
				}
				string s = myResource.GetTxtResource();
				_Messages.LoadXml(s);
			}
		}
		private Resource  myResource;
		private string _DefaultNamespace = "";
		private System.Xml.XmlDocument  _Messages;
		private string  _Lang = "E";

		public Message()
		{
			myResource = new Resource();
			_Messages = new XmlDocument();
		}
		public string DefaultNamespace{
			get{
				return(_DefaultNamespace);
			}
			set{
				if(value.Length == 0 )return;
				_DefaultNamespace = value;
			}
		}
		public string Lang
		{
			get{
				return(_Lang);
			}
			set{
				try{
					if(value.Length != 1)return;
					_Lang = value;
				}catch{}
			}
		}
		/// <summary>
		/// Returns the InnerXml of the Message element whose Code and Lang attributes match; a
		/// missing node or empty text yields Code itself.
		/// </summary>
		public string GetMessage(string Code){
			string Message = "";
			try{
				Message = _Messages.SelectSingleNode("//Message[@Code='" + Code + "'][@Lang='" + Lang + "']").InnerXml;
			}catch{}
			if (Message == ""){
				Message = Code;
			}
			return(Message);
		}
	}
}
