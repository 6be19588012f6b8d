// Stand-in for the host framework: the host's e-mail sending. No mail server is reached; each message is
// dropped as a text file (recipient, headers, body) into the outbox folder.
using System;
using System.IO;

namespace Clicxoft.Util
{
    public static class EmailSender
    {
        /// <summary>Where the messages go: &lt;temp&gt;/outbox unless set.</summary>
        public static string OutboxFolder = Path.Combine(Path.GetTempPath(), "outbox");

        public static void Send(string to, string subject, string body, bool isHtml)
        {
            Drop("email", to, "Subject: " + subject + "\r\nContent-Type: text/" + (isHtml ? "html" : "plain") + "\r\n", body);
        }

        /// <summary>Writes one message file and returns its path.</summary>
        internal static string Drop(string kind, string to, string headers, string body)
        {
            if (string.IsNullOrEmpty(to)) throw new ArgumentException("Hiányzó címzett");
            Directory.CreateDirectory(OutboxFolder);
            string path = Path.Combine(OutboxFolder, kind + "-" + DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(path, "To: " + to + "\r\n" + headers + "\r\n" + body);
            return path;
        }
    }
}
