// Plain stand-in for System.Speech, which Mono lacks: the SpeechSynthesizer members sdr_forms
// calls (every avMessageBox creates one), and the Recognition and AudioFormat namespaces that
// rw5's files import without calling anything in them. No voice is had here, so nothing is spoken.
using System;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SpeakAsync(string textToSpeak)
        {
        }

        public void Dispose()
        {
        }
    }
}

namespace System.Speech.Recognition
{
    public class SpeechRecognitionEngine
    {
    }
}

namespace System.Speech.AudioFormat
{
    public class SpeechAudioFormatInfo
    {
    }
}
