// Stand-in for the speech synthesizer of System.Speech, which Mono lacks. It keeps the signatures
// that Bliss was compiled against and hands the speaking on to espeak-ng. Each phrase is also
// written as one line to standard error, so that a run with no speakers shows what was said.
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer
    {
        private string glos = "pl";
        private Process mowi;

        /// <summary>-10 (slowest) to 10 (fastest); 0 is espeak-ng's own speed.</summary>
        public int Rate { get; set; }

        /// <summary>espeak-ng's voices, each named "espeak-" and its language code.</summary>
        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            Process lista = Process.Start(new ProcessStartInfo("espeak-ng", "--voices")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string[] wiersze = lista.StandardOutput.ReadToEnd().Split('\n');
            lista.WaitForExit();
            return wiersze.Skip(1)
                .Select(w => w.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(kolumny => kolumny.Length > 1)
                .Select(kolumny => "espeak-" + kolumny[1])
                .Distinct()
                .Select(nazwa => new InstalledVoice(nazwa))
                .ToList().AsReadOnly();
        }

        public void SelectVoice(string name)
        {
            glos = name.Substring("espeak-".Length);
        }

        public void Speak(string textToSpeak)
        {
            mow(textToSpeak).WaitForExit();
        }

        public Prompt SpeakAsync(string textToSpeak)
        {
            mowi = mow(textToSpeak);
            return new Prompt();
        }

        public void SpeakAsyncCancelAll()
        {
            if (mowi != null && !mowi.HasExited)
                mowi.Kill();
            mowi = null;
        }

        private Process mow(string tekst)
        {
            Console.Error.WriteLine(tekst);
            int slowNaMinute = Math.Max(80, 175 + 10 * Rate);
            Process p = Process.Start(new ProcessStartInfo("espeak-ng", "-b 1 -v " + glos + " -s " + slowNaMinute)
            {
                UseShellExecute = false,
                RedirectStandardInput = true
            });
            // Written as UTF-8 whatever the locale, so Polish letters reach espeak-ng.
            byte[] bajty = Encoding.UTF8.GetBytes(tekst + "\n");
            p.StandardInput.BaseStream.Write(bajty, 0, bajty.Length);
            p.StandardInput.Close();
            return p;
        }
    }

    public class InstalledVoice
    {
        internal InstalledVoice(string name)
        {
            VoiceInfo = new VoiceInfo(name);
        }

        public VoiceInfo VoiceInfo { get; }
    }

    public class VoiceInfo
    {
        internal VoiceInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Prompt
    {
    }
}
