/*
 * Loads a named text or image resource, first as a manifest resource embedded in this class's
 * assembly and, if that fails, from a file next to the assembly. Setting ResourceName derives both
 * locations: the lowercase image extensions gif, jpg, jpeg, png and bmp go under Resources\Images,
 * and everything else goes under Resources. For logo.png with DefaultNamespace SyleTo.WebControls,
 * the manifest name is SyleTo.WebControls.Resources.Images.logo.png and the file is
 * Resources\Images\logo.png under the assembly's directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace SyleTo.WebControls.Common {
    public class Resource {

        private string _ResourceName = "";
        private string _ResourceFolder = "";
        private string _ResourcePath = "";
        private string _DefaultNamespace = "";


        public string DefaultNamespace {
            get {
                return (_DefaultNamespace);
            }
            set {
                if (value.Length == 0) return;
                _DefaultNamespace = value;
            }
        }
        /// <summary>
        /// The folder is computed from the trimmed name when this is set, so ResourceFolder is
        /// fixed at that moment, while ResourcePath adds DefaultNamespace each time it is read.
        /// </summary>
        public string ResourceName {
            get {
                return (_ResourceName);
            }
            set {
                _ResourceName = value.Trim();
                _ResourceFolder = GetResourceFolder() + @"\";
                _ResourcePath = _ResourceFolder.Replace(@"\", ".");
                _ResourceFolder = ApplPath() + @"\" + _ResourceFolder;
            }
        }
        public string ResourceFolder {
            get {
                return (_ResourceFolder);
            }
        }
        /// <summary>
        /// A dot-separated prefix ending in a dot, ready for the resource name to be appended.
        /// </summary>
        public string ResourcePath {
            get {
                string _ResourcePathNs = _ResourcePath;
                if (DefaultNamespace.Length > 0) {
                    _ResourcePathNs = DefaultNamespace + "." + _ResourcePath;
                }
                return (_ResourcePathNs);
            }
        }
        public System.Drawing.Image GetImgResource() {
            System.Drawing.Image img = null;
            System.Reflection.Assembly  myAssembly = System.Reflection.Assembly.GetAssembly(this.GetType());
            if (_ResourceName.Length == 0) {
                return (null);
            }
            try {
                // The image reads its stream for as long as it lives: it gets a copy in memory.
                MemoryStream memory = new MemoryStream();
                using (Stream stream = myAssembly.GetManifestResourceStream(ResourcePath + _ResourceName)) {
                    stream.CopyTo(memory);
                }
                img = Image.FromStream(memory);
            }catch{
                img = ReadFromImgFile(ResourceFolder + _ResourceName);
            }
            return (img);
        }
        /// <summary>
        /// GetManifestResourceStream returns null for an unknown name, which makes the StreamReader
        /// constructor throw and sends control to the file fallback; that fallback returns an empty
        /// string on any error.
        /// </summary>
        public string GetTxtResource() {
            string contents = "";
            System.Reflection.Assembly  myAssembly = System.Reflection.Assembly.GetAssembly(this.GetType());
            if (_ResourceName.Length == 0) {
                return ("");
            }
            try {
                Stream stream = myAssembly.GetManifestResourceStream(ResourcePath + _ResourceName);
                StreamReader reader = new StreamReader(stream);
                contents = reader.ReadToEnd();
                stream.Close();
            } catch {
                contents = ReadFromTextFile(ResourceFolder + _ResourceName);
            }
            return (contents);
        }
        /// <summary>
        /// Overwrites Path with Text plus a line terminator, ignoring any error.
        /// </summary>
        private void CreateTextFile(string Text, string Path) {
            try {
                System.IO.StreamWriter file = System.IO.File.CreateText(Path);
                file.WriteLine(Text);
                file.Close();
            }catch{}
        }
        private string ReadFromTextFile(string FileWithPath) {
            string contents = "";
            try {
                FileStream fileStream = new FileStream(FileWithPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                StreamReader reader = new StreamReader(fileStream);
                contents = reader.ReadToEnd();
                reader.Close();
                fileStream.Close();
            } catch {
            }
            return (contents);
        }
        private System.Drawing.Image ReadFromImgFile(string FileWithPath) {
            System.Drawing.Image Img = null;
            try {
                MemoryStream memory = new MemoryStream();
                using (FileStream fileStream = new FileStream(FileWithPath, FileMode.Open, FileAccess.Read )) {
                    fileStream.CopyTo(memory);
                }
                Img = Image.FromStream(memory);
            }catch{}
            return (Img);
        }
        /// <summary>
        /// CodeBase is a file URI; GetDirectoryName turns it into a path that still carries the
        /// scheme, and the first six characters, that prefix, are cut off. Any error yields an
        /// empty string.
        /// </summary>
        private string ApplPath() {
            string ApplicationLocation = "";
            try {
                ApplicationLocation = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                ApplicationLocation = ApplicationLocation.Substring(6);
             }catch{}
            return (ApplicationLocation);
        }
        private string GetResourceFolder() {
            string ext="";
            string Dir = "Resources";
            string DirFolder;
            string DImg = "Images";
            DirFolder = Dir;
            int Startwith;

            // LastIndexOf returns -1 when there is no dot, which makes Startwith 0, so no
            // extension is taken.
            Startwith = ResourceName.LastIndexOf(".") + 1;
            if (Startwith > 0) {
                try {
                    ext = ResourceName.Substring(Startwith);
                }catch{}
            }
            switch (ext) {
                case "gif":
                    DirFolder = DirFolder + @"\" + DImg;
                    break;
                case "jpg":
                    DirFolder = DirFolder + @"\" + DImg;
                    break;
                case "jpeg":
                    DirFolder = DirFolder + @"\" + DImg;
                    break;
                case "png":
                    DirFolder = DirFolder + @"\" + DImg;
                    break;
                case "bmp":
                    DirFolder = DirFolder + @"\" + DImg;
                    break;
            }
            return (DirFolder);
        }
        /// <summary>
        /// Reads embedded resources only, with no file fallback; it returns null when the resource
        /// is missing, because the null stream throws and the exception is caught.
        /// </summary>
        public byte[] GetImgBytesArrayResource() {
            System.Reflection.Assembly  myAssembly = System.Reflection.Assembly.GetAssembly(this.GetType());
            Stream stream = null;
            byte[] bytes = null;
            if (_ResourceName.Length == 0) {
                return (null);
            }
            try {
                stream = myAssembly.GetManifestResourceStream(ResourcePath + _ResourceName);
                bytes = new byte[stream.Length];
                stream.Read(bytes, 0, (int)stream.Length);
                stream.Close();
            } catch {
                try {
                    stream.Close();
                } catch{}
            }
            return (bytes);
        }
    }
}
