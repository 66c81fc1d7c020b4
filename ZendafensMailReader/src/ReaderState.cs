/*
 * Holds the reader's credentials and auto-speech option in one lazily created shared instance,
 * backed by a three-line text file in the current working directory. getInstance builds the
 * instance and calls Reload, which fills ReaderID, Secret and AutoSpeech from the file when it
 * exists and then clears InitialRun. Persist writes those three values back in the same order, and
 * Deactivate deletes the file and clears the credentials. UserID is neither saved nor loaded.
 */
using System;
using System.IO;

namespace Zendafen.sMailReader
{
    public class ReaderState
    {
        private static String MAILCONFIGFILENAME = "sMailReader.ini";
        private bool _initialRun = true;
        private String _readerID;
        private String _secret;
        private String _userid;
        private bool _autoSpeech = true;
        private static ReaderState _state = null;

        /// <summary>
        /// gets the singleton instance
        /// </summary>
        public static ReaderState getInstance()
        {
            // Only the first call creates the instance and reads the file; later calls return the
            // same object without rereading it.
            if (_state == null)
            {
                _state = new ReaderState();
                _state.Reload();
            }
            return _state;
        }

        #region public methods
        /// <summary>
        /// deactivates this reader on this computer only
        /// </summary>
        public void Deactivate()
        {
            System.IO.File.Delete(MAILCONFIGFILENAME);
            // AutoSpeech is left at its current value, so the preference outlives deactivation in
            // memory.
            _initialRun = true;
            _readerID = null;
            _secret = null;
            _userid = null;
        }

        public void Persist()
        {
            // CreateText overwrites any existing file, so the write order here must match what
            // Reload reads: ReaderID, Secret, then "1" or "0".
            StreamWriter sw = System.IO.File.CreateText(MAILCONFIGFILENAME);
            sw.WriteLine(this.ReaderID);
            sw.WriteLine(this.Secret);
            // aditional options, do we autospeak?
            sw.WriteLine(this.AutoSpeech ? "1" : "0");
            sw.Close();
        }

        public void Reload()
        {
            // With no file, the fields keep their defaults and InitialRun stays true.
            if (!System.IO.File.Exists(MAILCONFIGFILENAME))
            {
                return;
            }
            StreamReader sr = System.IO.File.OpenText(MAILCONFIGFILENAME);
            this.ReaderID = sr.ReadLine();
            this.Secret = sr.ReadLine();
            // A two-line file makes ReadLine return null, so Trim throws and the catch keeps
            // AutoSpeech unchanged.
            try
            {
                String autoSpkStr = sr.ReadLine();
                if (autoSpkStr.Trim().Equals("1"))
                {
                    this.AutoSpeech = true;
                }
                else
                {
                    this.AutoSpeech = false;
                }
            }
            catch (Exception)
            {
                // ignore
            }
            sr.Close();
            // Set after any file load, even one with missing lines, so InitialRun false only means
            // the file existed.
            this.InitialRun = false;
        }
        #endregion

        #region properties
        public bool InitialRun
        {
            get { return _initialRun; }
            set { _initialRun = value; }
        }

        public String ReaderID
        {
            get { return _readerID; }
            set { _readerID = value; }
        }

        public String Secret
        {
            get { return _secret; }
            set { _secret = value; }
        }

        public String UserID
        {
            get { return _userid; }
            set { _userid = value; }
        }

        public bool AutoSpeech
        {
            get { return _autoSpeech; }
            set { _autoSpeech = value; }
        }
        #endregion

    }
}
