/*
 * Moves a device's configuration over HTTP with HTTPTransfer, keeping the bytes in Content exactly
 * as received. Each Load or Save opens a new transfer and posts the password first. It continues
 * only when the reply contains the expected success text, then downloads from or uploads to the
 * device. Equals compares the stored bytes.
 */
using System;
using System.Linq;
using System.Text;
using MIVEVO.Interfaces;
using System.Net;
using MIVEVO.Network;
using System.Web;

namespace MIVEVO.Config
{
    public class IsabelHTTPRepository:IConfigRepository 
    {
        byte[] myContent;

        public byte[] Content { get => myContent; set => myContent = value; }

        public IsabelHTTPRepository()
        {
            Content = new byte[0];
        }

        public IsabelHTTPRepository(IConfigRepository src)
        {
            this.Content = src.Content;            
        }

        public void Load(IPAddress ip, string Password)
        {
            // A fresh transfer per call means every download logs in again.
            HTTPTransfer http = new HTTPTransfer(ip);
            Authenticate(http, Password);
            myContent = http.Load("cfgdownload", "submit=Download", 80000);
        }

        public void Save(IPAddress ip, string Password)
        {
            string answer;
            HTTPTransfer http = new HTTPTransfer(ip);
            Authenticate(http, Password);
            // Posts myContent to cfgupload, passing the given field and file name text to
            // HTTPTransfer.
            answer = http.Save("cfgupload", "name=\"userfile\";filename=\"switch.cfg\"", myContent, 120000);
            // Success is judged only by this text in the reply; otherwise the reply is kept as the
            // inner exception's message.
            if (!answer.Contains("Transfer Completed"))
            {
                throw new Exception("Upload failed. Invalid Answer after upload",new Exception(answer));
            }
        }

        public bool Equals(IConfigRepository CompareWith)
        {
            return Content.SequenceEqual(CompareWith.Content);
        }

        /// <summary>
        /// Login to the switch
        /// </summary>
        private void Authenticate(HTTPTransfer http, string Password)
        {
            
            // The password is URL-encoded so characters like & or = cannot break the form body.
            byte[] answer = http.Load("pass", String.Format("password={0}&subbmit=Apply", HttpUtility.UrlEncode(Password)), 15000);
            string sanswer = Encoding.ASCII.GetString(answer);
            // The reply is decoded as ASCII and searched case-sensitively for the success phrase.
            if (!sanswer.Contains("Password Successfully Entered"))
            {
                // A distinct exception type lets callers tell a rejected password from a failed
                // upload.
                throw new System.Security.Authentication.AuthenticationException("Invalid account information");
            }
        }

    }
}
