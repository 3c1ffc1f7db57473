/*
 * Models one logic analyzer as hardware properties, a high probe, a low probe and a status flag,
 * and describes one data-grid column by bus type, display format, channel and id. Both classes are
 * plain property holders. Callers read and replace their parts through the properties. Neither
 * class checks its values or ties them to each other.
 */
using System;
using NationalInstruments.UI;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    #region # LogicAnalyzer #
    /// <summary>
    /// Logic Analyzer Module - представляет экземпляр логического анализатора определенного в системе
    /// </summary>
    [Serializable]
    public class LogicAnalyzer
    {
        /// <summary>
        /// Filled by the constructor and marked with the class as serializable, so the hardware
        /// properties and both probes travel with each instance.
        /// </summary>
        private HWProperties hardwareproperties;
        private Probe probeH;
        private bool status;
        private Probe probeL;

        #region # constructor #
        /// <summary>
        /// Creates fresh parts so a new instance never returns null from its getters. The setters
        /// accept any value, including null, and replace the instances created here.
        /// </summary>
        public LogicAnalyzer()
        {
            hardwareproperties = new HWProperties();
            probeH = new Probe();
            probeL = new Probe();
        }
        #endregion
        #region # properties #
        /// <summary>
        /// Возвращает общие харктеристики Логического Анализатора
        /// </summary>
        public HWProperties HardwareProperties
        {
            get { return hardwareproperties; }
            set { hardwareproperties = value; }
        }
        /// <summary>
        /// Возвращает логический пробник - ETS_Low_Probe или Low_Probe
        /// </summary>
        public Probe ProbeL
        {
            get { return probeL; }
            set { probeL = value; }
        }
        /// <summary>
        /// Возвращает логический пробник - ETS_High_Probe или Low_Probe
        /// </summary>
        public Probe ProbeH
        {
            get { return probeH; }
            set { probeH = value; }
        }
        /// <summary>
        /// Only stored here, defaulting to false; nothing in this class reads or changes it.
        /// </summary>
        public bool Status
        {
            get { return status; }
            set { status = value; }
        }
        #endregion
    }
    #endregion
    /// <summary>
    /// Has no access modifier, so it is internal to this assembly. It keeps one column's bus type,
    /// display format, channel and id.
    /// </summary>
    class DataGridColumnProperty_Class
    {
        private OBVIMEXBusType channelType;

        public OBVIMEXBusType ChannelType
        {
            get { return channelType; }
            set { channelType = value; }
        }
        private DisplayFormat_type displayFormat;

        public DisplayFormat_type DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; }
        }
        private int channel;

        public int Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Sets the defaults explicitly: Bus type, Hexadecimal display, channel 0 and id 0.
        /// </summary>
        public DataGridColumnProperty_Class()
        {
            channelType = OBVIMEXBusType.Bus;
            displayFormat = DisplayFormat_type.Hexadecimal;
            channel = 0;
            id = 0;
        }
    }

}
