/*
 * Holds two independent boolean flags behind plain properties; the constructor sets both to true,
 * so every new instance starts with both flags raised.
 */
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    public class Mod
    {
        private bool waveformMod;
        private bool sequencerMod;

        public bool WaveformMod
        {
            get { return waveformMod; }
            set { waveformMod = value; }
        }

        public bool SequencerMod
        {
            get { return sequencerMod; }
            set { sequencerMod = value; }
        }

        public Mod()
        {
            waveformMod = true;
            sequencerMod = true;
        }
    }
}
