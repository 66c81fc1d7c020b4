using System;
using System.Windows.Forms;

namespace Zendafen.sMailReader
{
    static class Program
    {
        /// <summary>
        /// Usage: ZendafensMailReader.exe userid [fromacctid fromuserid fromsubject]
        /// Opens Write eMail for the user; with the original sender and subject it opens a reply.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            ReaderState state = ReaderState.getInstance();
            if (state.InitialRun)
            {
                MessageBox.Show("This reader is not set up: sMailReader.ini is missing from the working folder.");
                return;
            }
            if (args.Length == 0)
            {
                MessageBox.Show("Usage: ZendafensMailReader.exe userid [fromacctid fromuserid fromsubject]");
                return;
            }
            state.UserID = args[0];

            Application.EnableVisualStyles();
            WriteEmailForm form = new WriteEmailForm();
            if (args.Length >= 4)
                form.ReplyToMessage(args[1], args[2], args[3]);
            else
                form.NewMessageMode();
            Application.Run(form);
        }
    }
}
