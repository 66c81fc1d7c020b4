using System;

namespace Zendafen.sMailReader
{
    public class ReaderForm
    {
        /// <summary>
        /// turns a subject into what is read aloud after "Subject: "
        /// </summary>
        public static string GetModifiedSubject(string subject)
        {
            if (String.IsNullOrEmpty(subject))
                return "No Subject";
            if (subject.StartsWith("RE: "))
                subject = "Reply to " + subject.Substring(4);
            return subject.Replace("<No Subject>", "No Subject");
        }
    }
}
