// STAND-IN for the SAPI 5 "SpeechLib" COM type library, which has no package and no COM here.
// It holds only the members that ForKids.Common.SpeechUtil calls. Each text is printed on the
// console and handed to espeak-ng (Debian package espeak-ng) as a child process.
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace SpeechLib
{
    [Flags]
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2
    }

    public enum SpeechRunState
    {
        SRSEDone = 1,
        SRSEIsSpeaking = 2
    }

    public interface ISpeechVoiceStatus
    {
        SpeechRunState RunningState { get; }
    }

    public class SpVoice
    {
        private class VoiceStatus : ISpeechVoiceStatus
        {
            public SpeechRunState RunningState { get; set; }
        }

        // Texts are spoken one after another, in the order Speak was called.
        private Task _last = Task.FromResult(0);
        private int _generation;
        private Process _current;
        private readonly object _purgeLock = new object();

        /// <summary>-10 (slowest) to 10 (fastest), 0 is the normal speed.</summary>
        public int Rate { get; set; }

        public ISpeechVoiceStatus Status
        {
            get
            {
                return new VoiceStatus
                {
                    RunningState = _last.IsCompleted ? SpeechRunState.SRSEDone : SpeechRunState.SRSEIsSpeaking
                };
            }
        }

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
            {
                Purge();
            }
            int generation = _generation;
            int wordsPerMinute = Math.Max(80, 175 + Rate * 15);
            Task task;
            lock (this)
            {
                _last = _last.ContinueWith(t => SpeakNow(Text, wordsPerMinute, generation));
                task = _last;
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
            {
                task.Wait();
            }
            return 1;
        }

        private void SpeakNow(string text, int wordsPerMinute, int generation)
        {
            Process process;
            // Checked and started under the lock that Purge takes, so a purge either skips this
            // text or finds its process to stop.
            lock (_purgeLock)
            {
                if (generation != _generation)
                {
                    return; // purged before its turn came
                }
                Console.WriteLine("Speaking: " + text);
                ProcessStartInfo info = new ProcessStartInfo("espeak-ng", "--stdin -s " + wordsPerMinute);
                info.UseShellExecute = false;
                info.RedirectStandardInput = true;
                process = Process.Start(info);
                _current = process;
            }
            process.StandardInput.Write(text);
            process.StandardInput.Close();
            process.WaitForExit();
        }

        private void Purge()
        {
            lock (_purgeLock)
            {
                _generation++;
                try
                {
                    if (_current != null && !_current.HasExited)
                    {
                        _current.Kill();
                    }
                }
                catch (InvalidOperationException)
                {
                    // it ended meanwhile
                }
            }
        }
    }
}
