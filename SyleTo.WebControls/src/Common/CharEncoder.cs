/*
 * Decrypts text resources with TripleDES, choosing the resource and key from a license XML file.
 * The four-argument GetTxtResource reads the license's key attribute through GetDecodingString. An
 * empty or all-X key loads the encoded resource and uses the caller's password. Any other key
 * loads the full resource and decrypts it with a key that GetEncodedFile derives, falling back to
 * the encoded resource if that throws. Status and IsCharEncoded record the outcome, and Resource
 * must be assigned before either GetTxtResource runs.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Text;

namespace SyleTo.WebControls.Common {
    public class CharEncoder {
        /// <summary>
        /// One TripleDES instance is shared by Encrypt and Decrypt, and each call resets its Key
        /// and IV before creating a transform, so the two round-trip under the same _Key.
        /// </summary>
        private System.Security.Cryptography.SymmetricAlgorithm myCharStorage;

        private string _ResourceFileDir;
        private string _ResourceFileName;
        private Resource _Resource;
        /// <summary>
        /// License key read from the XML file; GetEncodedFile derives the decryption key from it.
        /// </summary>
        private string _DecodingString;
        /// <summary>
        /// Password consumed by FormatKey; it must be set before Encrypt or Decrypt, which read its
        /// length.
        /// </summary>
        private string _Key;
        private bool _IsCharEncoded = true;
        /// <summary>
        /// Starts at 1, and every assignment is guarded by Status == 1, so the first non-1 outcome
        /// recorded by this instance sticks across later calls.
        /// </summary>
        private byte _Status = 1;

        /// <summary>
        /// FormatV cuts or pads this to the algorithm's IV length, so for TripleDES only its first
        /// eight characters are used.
        /// </summary>
        private string Vector = "ajcdr634298wjvnw628rwejfw2w";


        public CharEncoder() {
            myCharStorage = new TripleDESCryptoServiceProvider();
        }

        public string ResourceFileDir {
            get {
                return (_ResourceFileDir);
            }
            set {
                _ResourceFileDir = value;
            }
        }
        public string ResourceFileName {
            get {
                return (_ResourceFileName);
            }
            set {
                _ResourceFileName = value;
            }
        }
        public Resource Resource {
            get {
                return (_Resource);
            }
            set {
                _Resource = value;
            }
        }
        public bool IsCharEncoded {
            get {
                return (_IsCharEncoded);
            }
            set {
                _IsCharEncoded = value;
            }
        }
        public byte Status {
            get {
                return (_Status);
            }
        }
        public string Key {
            set {
                _Key = value;
            }
        }
        /// <summary>
        /// Loads the named resource and decrypts it as Base64 TripleDES text with the given
        /// password. The password stays in _Key for later Encrypt or Decrypt calls, and Decrypt can
        /// throw on text that is not valid Base64 or on a wrong key.
        /// </summary>
        public string GetTxtResource(string EncodedResourceName, string DecodingPassword) {
            string contents="";
            this.Resource.ResourceName = EncodedResourceName;
            contents = this.Resource.GetTxtResource();
            _Key = DecodingPassword;
            contents = Decrypt(contents);
            return (contents);
        }

        /// <summary>
        /// The license file is read once here, and each fallback path reloads EncodedResourceName
        /// before decrypting it. With a null DecodePasswForFreePart, the encoded resource is
        /// returned still encrypted.
        /// </summary>
        public string GetTxtResource(string FullResourceName, string EncodedResourceName, string ResourceFileName, string DecodePasswForFreePart) {
            string contents = "";
            this.ResourceFileName = ResourceFileName;
            // An empty file name is flagged here, and GetDecodingString then returns an empty key
            // without touching the disk, so the empty-key branch below runs.
            if (ResourceFileName == "" && Status == 1) {
                _Status = 2;   //File License is not defined
            }
            _DecodingString = GetDecodingString();

            if (_DecodingString == "") { 
                if (Status == 1) {
                    _Status = 7;  //License Code is Blank
                }
                this.Resource.ResourceName = EncodedResourceName;
                contents = this.Resource.GetTxtResource();
                if (DecodePasswForFreePart != null) {
                    _Key = DecodePasswForFreePart;
                    contents = Decrypt(contents);
                }
            }else if(_DecodingString == "XXXXX-XXXXX-XXXXX-XXXXX-XXXXX"){
                if (Status == 1) {
                    _Status = 6;  //Free License
                }
                this.Resource.ResourceName = EncodedResourceName;
                contents = this.Resource.GetTxtResource();
                if (DecodePasswForFreePart != null) {
                    _Key = DecodePasswForFreePart;
                    contents = Decrypt(contents);
                }
            }else {
                this.Resource.ResourceName = FullResourceName;
                contents = this.Resource.GetTxtResource();
                // Any exception from key derivation or decryption, such as invalid Base64 or bad
                // padding under a wrong key, drops through to the encoded resource.
                try{
                    _Key = GetEncodedFile();
                    contents = Decrypt(contents);
                }catch{
                    if (Status == 1) {
                        _Status = 8;  //License(UnknownVersion)
                    }
                    this.Resource.ResourceName = EncodedResourceName;
                    contents = this.Resource.GetTxtResource();
                    if (DecodePasswForFreePart != null) {
                        _Key = DecodePasswForFreePart;
                        contents = Decrypt(contents);
                    }
                }
            }

            // Every fallback overwrites Resource.ResourceName, so only the successful full path
            // leaves it equal to FullResourceName; in that case the result is marked as plain.
            if (this.Resource.ResourceName == FullResourceName) {
                IsCharEncoded = false;
            }
            return (contents);
        }
        /// <summary>
        /// Returns the key attribute of the first license element anywhere in the file, or an empty
        /// string for every failure; each kind of failure sets its own Status only if none was set
        /// before.
        /// </summary>
        private string GetDecodingString() {
            string Code = "";
            XmlDocument doc = new XmlDocument();
            string Path = System.IO.Path.Combine(ResourceFileDir, ResourceFileName);
            if (ResourceFileName == "") {
                return ("");
            }
            if (!File.Exists(Path)) {
                if(Status == 1){
                    _Status = 3;   //File Not Found
                 }
                 return("");
            }
            try {
                 doc.LoadXml(ReadFromTextFile(Path));
            }catch{
                if(Status == 1){
                     _Status = 4;   // Internal License Structure Code
                }
                 return("");
            }
            try {
                // A missing license element or key attribute surfaces as a NullReferenceException,
                // which is caught below.
                Code = doc.SelectSingleNode("//license").Attributes.GetNamedItem("key").Value;
            } catch {
                if (Status == 1) {
                    _Status = 5;  //Internal License Data Code
                }
                return ("");
            }
            return (Code);
        }
        /// <summary>
        /// XORs the license key with a fixed string, then deletes eleven characters. Deleting from
        /// the highest index down keeps each index pointing at its original position in the XOR
        /// output, so positions 27, 24, 21, 19, 15, 13, 10, 8, 6, 3 and 0 are removed, and a
        /// 29-character key yields 18 characters. Substring(28) needs at least 28 characters; a
        /// shorter input throws, and the catch returns whatever the last completed step left.
        /// </summary>
        private string GetEncodedFile() {
            string TrimString = "";
            string Tmp="";

            try {
                TrimString = DoXOR(_DecodingString, "4s573x84928xr6394xr1652x6w729");
                TrimString = TrimString.Substring(0, 27) + TrimString.Substring(28);
                TrimString = TrimString.Substring(0, 24) + TrimString.Substring(25);
                TrimString = TrimString.Substring(0, 21) + TrimString.Substring(22);
                TrimString = TrimString.Substring(0, 19) + TrimString.Substring(20);
                TrimString = TrimString.Substring(0, 15) + TrimString.Substring(16);
                TrimString = TrimString.Substring(0, 13) + TrimString.Substring(14);
                TrimString = TrimString.Substring(0, 10) + TrimString.Substring(11);
                TrimString = TrimString.Substring(0, 8) + TrimString.Substring(9);
                TrimString = TrimString.Substring(0, 6) + TrimString.Substring(7);
                TrimString = TrimString.Substring(0, 3) + TrimString.Substring(4);
                TrimString = TrimString.Substring(0, 0) + TrimString.Substring(1);

            }catch{}
            Tmp = TrimString;
            return (Tmp);
        }

        /// <summary>
        /// XORs the ASCII bytes of String with key repeated cyclically, working in place on a
        /// memory stream in blocks of up to 1024 bytes; the key pattern restarts at index 0 for
        /// each block.
        /// </summary>
        private string DoXOR(string String, string key) {

            int BufferSize = 1024;
            string OutputString = "empty";

            MemoryStream mItem = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(String));
            BinaryReader Reader = new BinaryReader(mItem);
            BinaryWriter Writer = new BinaryWriter(mItem);

            System.Text.ASCIIEncoding Encoding = new System.Text.ASCIIEncoding();
            byte[] btArray = Encoding.GetBytes(key);
            byte[] Buffer = new byte[BufferSize];
            byte[] BufferKey = new byte[BufferSize + btArray.Length - 1];

            int BufferKeyCount, i;
            // Lays copies of the key end to end in BufferKey: for a 29-byte key, (1024 + 28) / 29
            // = 36 copies fill 1044 of its 1052 bytes, covering the 1024 bytes one block uses.
            for (BufferKeyCount = (BufferSize + btArray.Length - 1) / btArray.Length, i = 0; i < BufferKeyCount; i++) {
                Array.Copy(btArray, 0, BufferKey, i * btArray.Length, btArray.Length);// write bkey
            }

            long fileLen = mItem.Length;
            while (fileLen > 0) {
                // Remembers where the block starts, so the XORed bytes can be written back over
                // the bytes just read.
                long pos = mItem.Position;
                int maxLen = (int)Math.Min(BufferSize, fileLen);
                int btw = Reader.Read(Buffer, 0, maxLen);  //read Buffer
                // compute xor
                for (int i2 = 0; i2 < btw; i2++) {
                    Buffer[i2] = (byte)(Buffer[i2] ^ BufferKey[i2]);
                }
                // write cryptografic text
                mItem.Seek(pos, SeekOrigin.Begin);
                Writer.Write(Buffer, 0, btw);

                fileLen -= btw;
            }
            // The result is decoded from the work buffer, whose bytes past the input are still
            // zero from allocation, so it is cut back to the input length below.
            OutputString = System.Text.Encoding.ASCII.GetString(Buffer);

            if (mItem != null) {
                mItem.Close();
            }

            OutputString = OutputString.Substring(0, (String.Length));
            return (OutputString);
        }

        private string ReadFromTextFile(string Path) {
            string contents = "";
            FileStream fileStream = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.Read);
            StreamReader reader = new StreamReader(fileStream);

            contents = reader.ReadToEnd();
            reader.Close();
            fileStream.Close();
            return (contents);
        }
        /// <summary>
        /// Picks the smallest legal key size, stepping from MinSize by SkipSize up to MaxSize, that
        /// holds the key's bits, then cuts or space-pads the key to that many bytes. For TripleDES
        /// (128 to 192 bits in 64-bit steps), an 18-character key is 144 bits: it steps to 192 and
        /// is padded with spaces to 24 bytes, while a 30-character key is cut to 24.
        /// </summary>
        private byte[] FormatKey(string Key) {
            // Format the Key by checking it's length
            if (myCharStorage.LegalKeySizes.Length > 0) {
                int LegalKeySizes = myCharStorage.LegalKeySizes[0].MinSize;
                // Looking for the size of the key
                while ((Key.Length * 8) > LegalKeySizes) {
                    if (myCharStorage.LegalKeySizes[0].SkipSize > 0) {
                        if (LegalKeySizes >= myCharStorage.LegalKeySizes[0].MaxSize) {
                            break;
                        }
                        LegalKeySizes += myCharStorage.LegalKeySizes[0].SkipSize;
                    } else {
                        break;
                    }
                }//while
                if (Key.Length > (LegalKeySizes / 8)) {
                    return (Encoding.ASCII.GetBytes(Key.Substring(0, (LegalKeySizes / 8))));
                }else{
                    return (Encoding.ASCII.GetBytes(Key.PadRight(LegalKeySizes / 8, ' ')));
                }
            }else{
                return (Encoding.ASCII.GetBytes(Key));
            }
        }

        /// <summary>
        /// Cuts or space-pads the vector to exactly ivLength ASCII bytes, because the IV setter
        /// needs a value of that exact length.
        /// </summary>
        private byte[] FormatV(string vector, int ivLength) {
            if (vector.Length > ivLength) {
                return (Encoding.ASCII.GetBytes(vector.Substring(0, ivLength)));
            }else{
                return (Encoding.ASCII.GetBytes(vector.PadRight(ivLength)));
            }
        }

        /// <summary>
        /// Encrypts the ASCII bytes of Source and returns them as Base64; characters outside ASCII
        /// become question marks before encryption.
        /// </summary>
        public string Encrypt(string Source) {
            byte[] bIn = System.Text.Encoding.ASCII.GetBytes(Source);
            MemoryStream mStream = new MemoryStream();
            //check length of key and set the legal key size byte[]
            myCharStorage.Key = FormatKey(_Key);
            //Assign the vector to the CrytoAlgorithm
            myCharStorage.IV = FormatV(Vector, myCharStorage.IV.Length);

            CryptoStream cs = new CryptoStream(mStream, myCharStorage.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(bIn, 0, bIn.Length);
            // FlushFinalBlock writes the padded last block; without it the output would lack its
            // final bytes.
            cs.FlushFinalBlock();
            // GetBuffer returns the stream's whole backing array, so only the first Length bytes
            // are encoded.
            return Convert.ToBase64String(mStream.GetBuffer(), 0, (int)mStream.Length);
        }

        /// <summary>
        /// Reverses Encrypt using the current _Key and the same vector, reading the plaintext back
        /// as text through a StreamReader.
        /// </summary>
        public string Decrypt(string Source) {
            //convert from Base64 back to Byte[]
            byte[] bOut = Convert.FromBase64String(Source);
            //Put result in MemoryStream
            MemoryStream mStream = new MemoryStream(bOut, 0, bOut.Length);
            //check length of Key and set the legal key size;
            myCharStorage.Key = FormatKey(_Key);
            //Assign the vector to the CrytoAlgorithm
            myCharStorage.IV = FormatV(Vector, myCharStorage.IV.Length);

            CryptoStream cs = new CryptoStream(mStream, myCharStorage.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(cs);
            return sr.ReadToEnd();
        }

    }    
}
