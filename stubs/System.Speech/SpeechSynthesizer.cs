// Stand-in for System.Speech.Synthesis, which Mono does not have. It holds only what FrmMain
// calls and speaks through Debian's espeak-ng, with an English female voice in place of
// "Microsoft Zira Desktop", the one voice installed here.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class Prompt
    {
        internal readonly string Text;

        public Prompt(string textToSpeak)
        {
            Text = textToSpeak;
        }
    }

    public class SpeechSynthesizer : IDisposable
    {
        private const string InstalledVoice = "Microsoft Zira Desktop";

        public void SelectVoice(string name)
        {
            if (name != InstalledVoice)
            {
                throw new ArgumentException("Cannot set voice. No matching voice is installed or the voice was disabled.", nameof(name));
            }
        }

        // espeak-ng always speaks to the default audio device.
        public void SetOutputToDefaultAudioDevice()
        {
        }

        public void Speak(string textToSpeak)
        {
            using Process espeak = StartEspeak(textToSpeak);
            espeak.WaitForExit();
        }

        // Each espeak-ng process is released when it is started or has finished, so nothing is
        // left to free here.
        public void Dispose()
        {
        }

        public void SpeakAsync(Prompt prompt)
        {
            StartEspeak(prompt.Text).Dispose();
        }

        private static Process StartEspeak(string text)
        {
            var startInfo = new ProcessStartInfo("espeak-ng", "-v en+f3 --stdin")
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            };
            Process espeak = Process.Start(startInfo);
            espeak.StandardInput.WriteLine(text);
            espeak.StandardInput.Close();
            return espeak;
        }
    }
}
