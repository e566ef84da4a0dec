using System;
using MIVEVO.Network;
using System.Net;
using System.IO;
using System.Net.Cache;


namespace MIVEVO.Network
{
    public class HTTPTransfer
    {
        public System.Net.IPAddress IP { get; set; }

        /// <summary>
        /// Starts with an empty handler so it can be invoked without a null check.
        /// </summary>
        public event EventHandler<ProgressEventArgs> onUploadProgress = (a,b) => {};

        /// <summary>
        /// Asked for an external progress figure; when several handlers are attached, only the last
        /// one's return value counts.
        /// </summary>
        public event Func<HTTPTransfer, int> onGetProgress;

        public HTTPTransfer(System.Net.IPAddress ip)
        {
            IP = ip;
        }


        public byte[] Load(string FormName, string ActionParameter, int Timeout)
        {

            string data = ActionParameter;
            byte[] res;
            string url = string.Format("http://{0}/{1}", IP, FormName);
            WebRequest req = WebRequest.Create(url);
            req.ContentType = "application/x-www-form-urlencoded";
            req.Method = "POST";
            req.Timeout = Timeout;
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(data);
            req.ContentLength = bytes.Length;
            Stream os = req.GetRequestStream();

            os.Write(bytes, 0, bytes.Length);
            os.Close();

            using (WebResponse resp = req.GetResponse())
            {
                if (resp == null)
                    throw new Exception("No Answer. Timeout.");

                // ReadFully reads in 32 KB blocks until Read returns zero, so the whole body is
                // held in memory.
                res = ReadFully(resp.GetResponseStream());
                resp.Close();
            }

            return res;

          
        }

        /// <summary>
        /// Builds the body from the opening boundary, the part headers with FormData placed in
        /// Content-Disposition, the file bytes and the closing boundary. The boundary is a run of
        /// dashes plus the first 13 hex digits of the current tick count. A null or empty File
        /// throws before any request is made.
        /// </summary>
        public string Save(string FormName, string FormData, byte[] File, int Timeout)
        {
            string uri = string.Format("http://{0}/{1}", IP.ToString(), FormName);

            if (File == null || File.Length == 0)
            {
                throw new Exception("Could not upload: File is empty"); 
            }

            //	Generating the boundary for the request
            string boundary = "----------------------------" +
                              System.DateTime.Now.Ticks.ToString("x").Substring(0, 13);
            //  Creating the HttpWebRequest
            HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
            //  Setting the Request method = POST, setting the content type, credentials and the connection Keep alive
            request.ContentType = "multipart/form-data; boundary=" + boundary;
            request.Method = "POST";
            request.KeepAlive = true;
            request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);
            request.Credentials = System.Net.CredentialCache.DefaultCredentials;

            request.ProtocolVersion = HttpVersion.Version11;
            request.Timeout = Timeout;

            //  Getting Stream object from the request
            //	Preparing the Body of the request
             
            // Initialize Bytes array for the Begining of the Request body
            byte[] boundaryBegin = System.Text.Encoding.ASCII.GetBytes("--" + boundary + "\r\n");

            // Initialize Bytes array for the Ending of the Request body
            byte[] boundaryEnd = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");

            // Initialize Bytes array for the Headers in the Request body
            string postfix = "Content-Disposition: form-data; {0}\r\n Content-Type: application/octet-stream\r\n\r\n";
            string formdataTemplate = string.Format(postfix, FormData);
            byte[] Headers = System.Text.Encoding.UTF8.GetBytes(formdataTemplate);

            // ContentLength must equal the exact number of bytes written below, which is why
            // Headers is counted in UTF-8 bytes rather than characters.
            request.ContentLength = File.Length + Headers.Length + boundaryBegin.Length + boundaryEnd.Length;
            Stream requestStream = request.GetRequestStream();
            
            
            
            try
            {
				
                // Write the Bytes of the Request body
                requestStream.Write(boundaryBegin, 0, boundaryBegin.Length);
                requestStream.Write(Headers, 0, Headers.Length);

			
                const int chunkSize = 512;
				// This is one more chunk than there are full chunks: 1300 bytes give writes of
				// 512, 512 and 276, and 1024 bytes give 512, 512 and a zero-length write.
				int chunks = File.Length/chunkSize+1;
				for (int i = 0; i < chunks; i++) {
					int roundSize = Math.Min(chunkSize, File.Length - i * chunkSize);
					requestStream.Write(File, i*chunkSize, roundSize);
					// Pauses 10 ms per chunk, so a 1 MB file (2049 chunks) spends about 20 s in
					// pauses alone.
					System.Threading.Thread.Sleep(10);
					// Progress is reported before the chunk counts as done, so 3 chunks report 0,
					// 33.3 and 66.7, and 100 is never reported here.
					double progress = (double)i/chunks*100;
					onUploadProgress(this, new ProgressEventArgs(string.Format("{0}kb/{1}kb", (i*chunkSize)/1024, File.Length/1024),
					                                              Math.Round(progress, 1)));
					
					//every 16th chunk request some external progress status
					if (onGetProgress != null && i%16==0) {
						// Called on chunks 0, 16, 32 and so on; its return value is ignored during
						// the upload.
						onGetProgress(this);
					}
				}

                requestStream.Write(boundaryEnd, 0, boundaryEnd.Length);
                requestStream.Flush();
                requestStream.Close();
            }
           
			finally {
				if (requestStream!=null)
					requestStream.Dispose();
			}
            
			// The deadline counts from the end of the upload, not from the start of the request.
			var timeout = DateTime.Now + new TimeSpan(0,0,0,0, Timeout);
			if (onGetProgress != null) {
				// Polled every 5 s until the handler returns exactly 100; passing the deadline
				// throws.
				while (onGetProgress(this) != 100) {
					System.Threading.Thread.Sleep(5000);
					if (DateTime.Now>timeout) {
						throw new Exception("Timeout");
					}
				}
			}
			// Sending the request to the Server
            WebResponse response = request.GetResponse();

            string ans;
			try {
	            // Reading the Respond from the Server
	            Stream responseStream = response.GetResponseStream();
				try {
					
		            var reader = new StreamReader(responseStream);
		
		            ans = reader.ReadToEnd();
					
		            response.Close();
				} finally {
					if (responseStream!=null)
						responseStream.Dispose();
				}
			} finally {
				if (response!=null)
					response.Dispose();
			}
					
			return ans;
        }


        private static byte[] ReadFully(Stream stream)
        {
            byte[] buffer = new byte[32768];
            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }
    }

}
