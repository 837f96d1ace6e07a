/*
 * Holds the static state the pages share. Init derives the application path from the current
 * request and calls DefineTheServer, which sets the production flag from Production.txt; on
 * production, Init appends "/TreeView" to the path. GetBinPath and ReadFromTextFile each return an
 * empty string on failure. GetSubmitJS emits script that uses the resolved path, so Init must run
 * first.
 */
namespace SyleTo.TreeView.Installation{
	using System;
	using System.Web;
	using System.Reflection;
	using SyleTo.WebControls;
	
	public class Main{
		private static string _ApplicationPath="";
		private static bool _IsProductionServer=false;

		public Main(){}

		public static string ApplicationPath {
			get {return _ApplicationPath;}
			set {_ApplicationPath=value;}
		}
		
		public static bool IsProductionServer {
			get {return _IsProductionServer;}
			set {_IsProductionServer=value;}
		}


		public static void Init(){
			string myApplicationPath=HttpContext.Current.Request.ApplicationPath;
			// The root maps to an empty string so that callers' ApplicationPath + "/..." never
			// starts with "//". With production on, "/" becomes "/TreeView" and "/Demo" becomes
			// "/Demo/TreeView".
			if(myApplicationPath=="/"){myApplicationPath="";}
			DefineTheServer();
			if(IsProductionServer){
				myApplicationPath=myApplicationPath+"/TreeView";
			}
		
			ApplicationPath=myApplicationPath;
		}
		public static void DefineTheServer(){
			string BinPath="";
			string FileContents="";
			try{
				BinPath=GetBinPath();
				FileContents=ReadFromTextFile(BinPath+@"/Production.txt");
				// A missing or unreadable file yields "" and leaves the flag unchanged. Text that
				// bool.Parse rejects throws into the empty catch, which also leaves the flag
				// unchanged.
				if(FileContents!=""){
					IsProductionServer=bool.Parse(FileContents);
				}
			}catch{}
		}
		private static string GetBinPath(){
			string BinPath="";
			string Location="";
			byte ErrorCounter=0;
			string DLLName="";
			try{
				// CodeBase is a file URI. Dropping the first six characters of its directory, for
				// example turning "file:\C:\site\bin" into "C:\site\bin", leaves a local path; the
				// "\\" prefix below tries a share path instead.
				Location=System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).Substring(6);
				if(System.IO.Directory.Exists(Location)){
					BinPath=Location;
				}else{
					Location=@"\\"+Location;
					if(System.IO.Directory.Exists(Location)){
						BinPath=Location;
					}else{
						// Walks up from the request's physical folder, checking each level for a
						// bin folder that holds this assembly's dll, for example C:\site\docs\bin
						// and then C:\site\bin. It stops after 100 levels, and once no "\"
						// remains, Substring throws and BinPath becomes "".
						Location=HttpContext.Current.Request.MapPath(".");
						DLLName=Assembly.GetExecutingAssembly().GetName().Name+".dll";
						do{
							if(System.IO.Directory.Exists(Location+@"\bin") && System.IO.File.Exists(Location+@"\bin\"+DLLName)){
								BinPath=Location+@"\bin";
								break;
							}
							ErrorCounter++;
							Location=Location.Substring(0,Location.LastIndexOf(@"\"));
						}while(ErrorCounter<100);
					}
				}
			}catch{
				BinPath="";
			}
			return BinPath;
		}
		private static string ReadFromTextFile(string FileWithPath){
			string FileContents="";
			try{
				System.IO.FileStream fs=new System.IO.FileStream(FileWithPath,System.IO.FileMode.Open,System.IO.FileAccess.Read, System.IO.FileShare.Read);
				System.IO.StreamReader sr=new System.IO.StreamReader(fs);
				FileContents=sr.ReadToEnd();
				sr.Close();
				fs.Close();
			}catch{
				FileContents="";
			}
			return FileContents;
		}
		public static string GetSubmitJS(){
			string host="";
			host+="\r\n<script type=\"text/javascript\">\r\n<!--\r\n";
			host+="var AppPath='';try{AppPath='$ApplicationPath$'}catch(e){}\r\n";
			host+="function Page(ItemID,target){\r\n";
			host+="	try{\r\n";
			host+="		if(ItemID.length>3){\r\n";
			host+="			var act='';\r\n";
			host+="			var anc='';\r\n";
			host+="			if(ItemID.indexOf('http://')==0){\r\n";
			host+="				var x;\r\n";
			host+="				x=open(ItemID,target);\r\n";
			host+="				return;\r\n";
			host+="			}\r\n\r\n";
			// A JavaScript string replace swaps only the first "_". With AppPath "/TreeView",
			// "Info_Overview#top" becomes "/TreeView/Info/Overview#top" and then
			// "/TreeView/Info/Overview.aspx#top".
			host+="			act=AppPath+'/'+ItemID.replace('_','/');\r\n";
			host+="			if(act.lastIndexOf('#')>-1){\r\n";
			host+="				anc=act.substring(act.lastIndexOf('#'),act.length);\r\n";
			host+="				act=act.substring(0,act.lastIndexOf('#'))+'.aspx'+anc;\r\n";
			host+="			}\r\n";
			host+="			else{\r\n";
			host+="				act=AppPath+'/'+ItemID.replace('_','/')+'.aspx';\r\n";
			host+="			}\r\n\r\n";
			host+="			document.forms[0].action = act;\r\n";
			// Renaming the field stops the target page from reading this page's view state.
			host+="			document.forms[0].__VIEWSTATE.name = 'NOVIEWSTATE';\r\n";
			host+="			__doPostBack(document.forms[0].id,null);\r\n";
			host+="		}\r\n";
			host+="	}catch(e){}\r\n";
			host+="}\r\n\r\n";
			host+="function Nav(ComponentID,ItemID){\r\n";
			host+="	Page(ItemID);\r\n";
			host+="}\r\n";
			host+="// -->\r\n";
			host+="</script>";
			host=host.Replace("$ApplicationPath$",ApplicationPath);
			return host;
		}

	}
}
