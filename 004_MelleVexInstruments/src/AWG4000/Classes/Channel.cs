using System;
using System.Xml.Serialization;

namespace MelleVex.Instruments.AWG4000.Classes
{
    #region Params

    /// <summary>
    /// Class representing the configuration and asset definition of an AWG4014 arbitrary waveform generator
    /// since an AWG4014 has 4 independent channels it makes sense to store the complete configuration and waveform definition on a
    /// per channel basis
    /// </summary>
    internal class Channel
    {
        /// <summary>
        /// General channel configuration class
        /// </summary>
        private ChannelSettings settings;

        /// <summary>
        /// Modulation definition - i.e. what frequency and what phase is on the channel
        /// </summary>
        private WaveformModulation modulationDefinition;

        /// <summary>
        /// Collection of waveform data objects that define all Waveforms stored for the channel
        /// </summary>
        private WaveformCollection waveformList;

        /// <summary>
        /// Collection of sequence objects defining the waveforms in a sequence and how they are arranged as a sequence
        /// </summary>
        private SequenceCollection waveformSequenceDefinition;

        /// <summary>
        /// Collection of sequence objects defining forced attenuation profiles for the channel
        /// </summary>
        private WaveformAmplitudeProfile amplitudeProfileDefinition;

        /// <summary>
        /// Array of strings representing the waveform asset list in the order that adds the waveforms
        /// into the correct order for the sequence definition
        /// </summary>
        private string[] waveformSequenceList;

        /// <summary>
        /// Only the settings object is created here; modulation, waveform list, sequence
        /// definition, amplitude profile and name sequence list stay null until assigned, so
        /// callers must check them before use.
        /// </summary>
        public Channel()
        {
            settings = new ChannelSettings();

        }
        #endregion

        #region Access Methods
        /// <summary>
        /// The setter replaces the reference without a null check, so assigning null leaves the
        /// channel with no settings even though the constructor always supplies one.
        /// </summary>
        internal ChannelSettings ChannelConfiguration
        {
            get { return settings; }
            set { this.settings = value; }
        }
        internal WaveformModulation ModulationDefinition
        {
            get { return modulationDefinition; }
            set { modulationDefinition = value; }
        }
        internal WaveformCollection WaveformList
        {
            get { return waveformList; }
            set { waveformList = value; }
        }
        internal SequenceCollection WaveformSequenceDefinition
        {
            get { return waveformSequenceDefinition; }
            set { waveformSequenceDefinition = value; }
        }
        internal WaveformAmplitudeProfile AmplitudeProfileDefinition
        {
            get { return amplitudeProfileDefinition; }
            set { amplitudeProfileDefinition = value; }
        }
        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy, so later changes to
        /// that array show through this property. Its order is the order the waveforms are added
        /// for the sequence definition.
        /// </summary>
        public string[] WaveformNameSequenceList
        {
            get { return waveformSequenceList; }
            set { waveformSequenceList = value; }
        }


        #endregion
    }
}
