/*
 * Collects formatted HTML messages for display. Each code is looked up in Messages.xml through
 * Message and wrapped in colored font markup by GetAndFormatMessage. The entry is stored as that
 * final string, so Add, Exists and Remove all compare formatted text, and a code added with one
 * parameter is not found with another. GetAll joins the stored messages with <br/>.
 */
using System;
using System.Collections;

namespace SyleTo.WebControls.Common {
    public class MessageCollection {
        private Message myMessage;
        private System.Collections.ArrayList myMessagesCollection;

        public MessageCollection() {
            myMessage = new Message();
            myMessage.DefaultNamespace = "SyleTo.WebControls";
            myMessage.ResourceFile = "Messages.xml";
            myMessagesCollection = new System.Collections.ArrayList();
        }
        public string Lang{
            set {
                // An empty value keeps the current language; Message also ignores any value that
                // is not exactly one character long.
                if (value != "") {
                    myMessage.Lang = value;
                }
            }
        }
        public int Count{
           get{
                return (myMessagesCollection.Count);
            }
        }
        /// <summary>
        /// Duplicates are skipped, so each distinct formatted message appears once and Remove only
        /// ever has one entry to remove.
        /// </summary>
        public void Add(string MessageCode){
            if (MessageCode == "") return;
            string Message;
            Message = GetAndFormatMessage(MessageCode, "");
            if (!myMessagesCollection.Contains(Message)) {
                myMessagesCollection.Add(Message);
            }
        }
        public bool Exists(string MessageCode){
            bool rv = false;
            if (MessageCode == "") return (rv);
            if (myMessagesCollection.Contains(GetAndFormatMessage(MessageCode, ""))) {
                rv = true; 
            }
            return (rv);
        }
        public void Remove(string MessageCode){
            if (MessageCode == "") return;
            string Message;
            Message = GetAndFormatMessage(MessageCode, "");
            if (myMessagesCollection.Contains(Message)) {
                myMessagesCollection.Remove(Message);
            }
        }
        public void Add(string MessageCode, string MessageParameter){
            if (MessageCode == "") return;
            // An empty parameter becomes two double-quote characters, so the %% placeholder is
            // still replaced and shows an empty pair of quotes.
            if (MessageParameter == "") {
                    MessageParameter = "\"\"";
            }
            string Message;
            Message = GetAndFormatMessage(MessageCode, MessageParameter);
            if (!myMessagesCollection.Contains(Message)) {
                myMessagesCollection.Add(Message); 
            }
        }
        public void Remove(string MessageCode, string MessageParameter){
            if (MessageCode == "") return;
            if (MessageParameter == "") {
                    MessageParameter = "\"\"";
            }
            string Message;
            Message = GetAndFormatMessage(MessageCode, MessageParameter);
            if (myMessagesCollection.Contains(Message)) {
                myMessagesCollection.Remove(Message);
            }
        }
        public void ClearCollection(){
            if (myMessagesCollection.Count > 0) {
                myMessagesCollection.Clear();
            }
        }
        public string GetAll(){
            string rv="";
            IEnumerator enumerator = myMessagesCollection.GetEnumerator();
            while(enumerator.MoveNext()){
                rv = rv + enumerator.Current.ToString() + "<br/>";
            }
            // Every entry was followed by <br/>, so cutting at the last one removes only the
            // trailing separator.
            if (rv != "") {
                rv = rv.Substring(0, rv.LastIndexOf("<br/>"));
            }
            return(rv);
        }
        /// <summary>
        /// Unknown codes, for which GetMessage returns the code itself, show in red with the text
        /// of code 0000. Codes containing ER: show in red with the code prefixed, and all others
        /// show in green. Then %% becomes the bold parameter, and [[ and ]] become angle brackets.
        /// For example, ER:12 with text Bad %% and parameter x gives &lt;font color=Red&gt;[ER:12]
        /// Bad &lt;b&gt;x&lt;/b&gt;&lt;/font&gt;.
        /// </summary>
        public string GetAndFormatMessage(string MessageCode, string MessageParameter) {
            string Message = "";
            Message = myMessage.GetMessage(MessageCode);
            if (Message == MessageCode) {
                Message = "<font color=Red>[" + MessageCode + "] " + myMessage.GetMessage("0000") + "</font>";
            }else if(MessageCode.IndexOf("ER:") > -1){
                Message = "<font color=Red>[" + MessageCode + "] " + Message+ "</font>";
            }else{
                Message = "<font color=Green>" + Message + "</font>";
            }
            if (MessageParameter != "") {
                Message = Message.Replace("%%", "<b>" + MessageParameter + "</b>");
            }
            Message = Message.Replace("[[" , "<");
            Message = Message.Replace("]]", ">");
            return (Message);
        }
    }
}
