/*
 * Holds a configuration as a byte array and moves it between memory and disk. Bytes read from disk
 * go through CryptoEngine.Decrypt, and Encrypt runs before writing, so the file keeps the encoded
 * form and Content keeps the decoded bytes.
 */
using System;
using System.IO;
using System.Linq;
using MIVEVO.Interfaces;
using MIVEVO.Encryption;

namespace MIVEVO.Config
{
    public class FileRepository: IConfigRepository
    {
        byte[] myContent;

        public byte[] Content { get => myContent; set => myContent = value; }

        public FileRepository()
        {
            Content = new byte[0];
        }

        public FileRepository(IConfigRepository src)
        {
            // Assigns the same array reference, so byte changes show in both repositories.
            this.Content = src.Content;            
        }

        public void Load(string Filename)
        {
            // FileMode.Open throws when the file does not exist.
            using (FileStream f = new FileStream(Filename,FileMode.Open,FileAccess.Read))
            {
                myContent = ReadFully(f);
                f.Close();
            }
            myContent = CryptoEngine.Decrypt(myContent, true);
        }

        public void Save(string Filename)
        {
            // Empty content is refused before the file is opened, so an existing file is not
            // truncated.
            if (Content == null || Content.Length == 0)
            {
                throw new Exception("Could not save: Config is empty");
            }

            byte[] Encoded = CryptoEngine.Encrypt(myContent, true);

            // FileMode.Create replaces any existing file.
            using (FileStream f = new FileStream(Filename,FileMode.Create,FileAccess.Write))
            {
                f.Write(Encoded, 0, Encoded.Length);
                f.Flush();
                f.Close();
            }

            
        }



        public bool Equals(IConfigRepository CompareWith)
        {
            // True only when both arrays have the same length and the same bytes in order.
            return Content.SequenceEqual(CompareWith.Content);
        }

        private static byte[] ReadFully(Stream stream)
        {
            // Reads 32 KB chunks until Read returns 0, which also covers streams that return fewer
            // bytes than asked for.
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
