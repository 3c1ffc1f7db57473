/*
 * Wraps one serializable byte array of waveform samples, with no other logic.
 */
using System.Xml.Serialization;
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [System.Serializable()]
    class WaveformData_Class
    {
        private byte[] samplesArray;      

        public byte[] SamplesArray
        {
            get { return samplesArray; }
            set { samplesArray = value; }
        }
     
    }
}
