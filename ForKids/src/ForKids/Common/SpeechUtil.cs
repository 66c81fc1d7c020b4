/*
 * Wraps one shared voice object from the SpeechLib library so callers can speak text
 * asynchronously without blocking. A lazily created single instance holds the voice and two flag
 * sets: plain async, and async with purge, which drops speech already queued. Each speak method
 * tries the instance's monitor with a zero timeout and silently discards the message if another
 * thread holds it.
 */
using System;
using System.Threading;
using SpeechLib;

namespace ForKids.Common {
    public class SpeechUtil {
        static SpeechUtil _speech;

        SpVoice _voice;
        SpeechVoiceSpeakFlags _spflags;
        SpeechVoiceSpeakFlags _spflagsPurge;

        public static SpeechUtil getInstance() {
            if (_speech == null) {
                _speech = new SpeechUtil();
            }
            return _speech;
        }

        private SpeechUtil() {
            _spflags = SpeechVoiceSpeakFlags.SVSFlagsAsync;
            _spflagsPurge = SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak;
            _voice = new SpVoice();
        }

        public void SetVoiceRate(int rate) {
            _voice.Rate = rate;
        }


        // Speak말하기 -async 비동기로
        public void Say(String msg) {
            // TryEnter with 0 returns at once, and because Speak is async the lock covers only
            // queueing the text, not the speaking itself.
            if (Monitor.TryEnter(this, 0)) {
                try {
                    _voice.Speak(msg, _spflags);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        public void SayIfNotSpeaking(String msg) {
            if (Monitor.TryEnter(this, 0)) {
                try {
                    // IsDone reads the voice's run state, so a message is skipped while earlier
                    // speech is still playing.
                    if (IsDone()) {
                        _voice.Speak(msg, _spflags);
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }

        public bool IsDone() {
            ISpeechVoiceStatus status = _voice.Status;
            SpeechRunState nRunning = status.RunningState;
            return nRunning == SpeechRunState.SRSEDone;
        }

        // async -purge

        public void SayPurge(String msg) {
            if (Monitor.TryEnter(this, 0)) {
                try {
                    _voice.Speak(msg, _spflagsPurge);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
