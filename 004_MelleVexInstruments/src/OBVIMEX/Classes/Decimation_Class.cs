/*
 * Reads OBVIMEX sample files, unpacks the packed digital words into one byte per sample per
 * signal, and reduces the visible part of each signal to min/max pairs so it can be plotted at
 * screen width. Callers first set the layout and view properties (NumberOfPod, NumberOfDevice,
 * SignalsArray, Ti, Tf, GraphWidth, SamplesType). CalculateXStart then widens and aligns the time
 * window. A decimation method calls Check to place that window inside the loaded buffer, which
 * sets Start_samples and Samples_number, and then Dec to choose a factor. It publishes its arrays,
 * time step and start time under the current SamplesType. Cursor methods pick single values at one
 * position, and the analog helpers read parameter trailers, channel-enable flags and per-channel
 * waveform files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// Holds state between calls: Check writes Start_samples and Samples_number, and Dec and the
    /// decimation loops read them afterwards, so Check must run before Dec in every decimation
    /// pass. OutputBufferSize also carries over from one decimation to the next Dec call.
    /// </summary>
    public class Decimation_Class
    {        private const byte sampleBytes = 5; //bytes per ciclo

        /// <summary>
        /// Widening factor used by CalculateXStart: the window it returns is four times as wide as
        /// the requested Ti..Tf span. Check also uses it as the sample count when the span is
        /// shorter than one sample.
        /// </summary>
        private const byte samplesToReadMoltFactor = 4;

        #region Private Variable

        /// <summary>
        /// Number of samples to take from each signal, starting at Start_samples. Set by Check, and
        /// also by AnalogReadBytes before its own Check call, where it means the doubles per
        /// channel.
        /// </summary>
        private uint Samples_number;

        /// <summary>
        /// First sample of the window, counted from the start of each signal's block in the loaded
        /// buffer, so it is relative to Offset rather than absolute.
        /// </summary>
        private uint Start_samples;

        private string fileName;

        /// <summary>
        /// Samples folded into each min/max pair. The value 2 marks the raw path, where samples are
        /// copied without reduction.
        /// </summary>
        private int decimation_Factor;

        /// <summary>
        /// Plot width. Dec aims for about four chunks per unit of it, so the output holds roughly
        /// eight values per unit.
        /// </summary>
        private double graphWidth;        

        /// <summary>
        /// Time between two consecutive raw samples. Every window and time computation divides or
        /// multiplies by it.
        /// </summary>
        private double deltaTSamples;

        /// <summary>
        /// Time step of the published normal-speed points, which is half the time covered by one
        /// chunk because each chunk yields two points.
        /// </summary>
        private double normalDecimationDeltaT;

        private double hiSpeedDecimationDeltaT;

        private double analogDecimationDeltaT;

        /// <summary>
        /// Time of the first published normal-speed point, computed as (Start_samples + Offset) *
        /// DeltaTSamples.
        /// </summary>
        private double normal_StartSamples;

        private double hiSpeed_StartSamples;

        private double analog_StartSamples;

        /// <summary>
        /// Total pods across all devices. Buffers are split into this many equal blocks, or into
        /// numberOfPod * NumberOfDevice blocks in NewReadBytes.
        /// </summary>
        private int numberOfPod;

        /// <summary>
        /// Start of the requested view. CalculateXStart replaces it with the aligned, widened
        /// start.
        /// </summary>
        private double ti;

        /// <summary>
        /// End of the requested view. CalculateXStart replaces it with xStart plus the widened
        /// sample count times DeltaTSamples.
        /// </summary>
        private double tf;

        /// <summary>
        /// Left edge of the widened window. It is a whole multiple of DeltaTSamples, and Check
        /// converts it back to a sample index.
        /// </summary>
        private double xStart;

        /// <summary>
        /// Devices sharing the pods. ConvertFromLogicFormat splits the raw buffer into this many
        /// equal regions.
        /// </summary>
        private byte numberOfDevice;

        private int numberOfAnalogSignals;

        /// <summary>
        /// Chunk count of the last decimation, plus one when a remainder chunk was added. Dec falls
        /// back to the raw path when this is at least Samples_number. It starts at 0.
        /// </summary>
        private int OutputBufferSize;

        /// <summary>
        /// Selects which group of published arrays, time steps and cursor values the decimation and
        /// cursor methods write.
        /// </summary>
        private OBVIMEXChannelType samplesType;

        /// <summary>
        /// Boxed int signal indices. Their order fixes the order of output arrays and cursor
        /// values, and each value is cast back with (int), so it must hold ints.
        /// </summary>
        private ArrayList signalsArray;
        
        /// <summary>
        /// Rebuilt by AnalogReadBytes as 0..NumberOfAnalogSignals-1, so every analog channel in the
        /// buffer is processed in order.
        /// </summary>
        private ArrayList analogSignalsArray;
        
        /// <summary>
        /// One byte[] per selected signal, either raw window bytes or min/max pairs. It is replaced
        /// as a whole list on each normal-speed decimation.
        /// </summary>
        private ArrayList normal_Samples_Decimated_array;
        
        private ArrayList hiSpeed_Samples_Decimated_array;
        
        /// <summary>
        /// One double[] per analog channel, built by AnalogReadBytes.
        /// </summary>
        private ArrayList analog_Samples_Decimated_array;
        
        /// <summary>
        /// Bytes at the cursor, one per selected signal, replaced by the cursor methods only when
        /// the cursor lies inside the buffer.
        /// </summary>
        private ArrayList normal_CursorValue_array;
        
        private ArrayList hispeed_CursorValue_array;        

        /// <summary>
        /// Boxed doubles from ReadAnalogCursorValue, or bytes from the generic cursor methods when
        /// SamplesType is Analog.
        /// </summary>
        private ArrayList analog_CursorValue_array;

        #endregion

        #region Public Variable

        public Decimation_Class()
        {
            // Start at the beginning of the buffer until Check computes a window.
            Start_samples = 0;

            // The (double) cast keeps 1/500 from becoming integer 0. The result is 0.002 * 1E-6 =
            // 2E-9 per sample.
            DeltaTSamples = ((double)1 / 500) * 1E-6;            
            // Starts empty. Decimation and cursor methods then produce empty results until callers
            // add signal indices.
            signalsArray = new ArrayList();
            
        } 
        #endregion
        #region Get and Set
        
        /// <summary>
        /// Dec writes it on every decimation pass, so any value set from outside is overwritten
        /// there.
        /// </summary>
        public int Decimation_Factor
        {
            get { return decimation_Factor; }
            set 
            { 
                // Accepted without a range check. Later code copies Decimation_Factor-sized
                // chunks, so it must be positive.
                decimation_Factor = value;
            }
        }
       
        /// <summary>
        /// Changing it moves every window and time value, because positions are computed as time
        /// divided by this step.
        /// </summary>
        public double DeltaTSamples
        {
            get { return deltaTSamples; }
            set { deltaTSamples = value; }
        }
        
        /// <summary>
        /// Only read by Dec, which compares GraphWidth * 4 against Samples_number.
        /// </summary>
        public double GraphWidth
        {
            get { return graphWidth; }
            set { graphWidth = value; }
        }

        /// <summary>
        /// Exposes the 5-byte width of one packed acquisition word.
        /// </summary>
        public byte SampleBytes
        {
            get { return sampleBytes; }
        }

        /// <summary>
        /// Exposes the widening factor 4 used by CalculateXStart and Check.
        /// </summary>
        public byte SamplesToReadMoltFactor
        {
            get 
            {
                return samplesToReadMoltFactor; 
            }
        }
        
        public string FileName
        {
            get { return fileName; }
            set { fileName = value;}
        }

        public OBVIMEXChannelType SamplesType
        {
            get { return samplesType; }
            set { samplesType = value; }
        }

        public double NormalDecimationDeltaT
        {
            get { return normalDecimationDeltaT; }
            set { normalDecimationDeltaT = value; }
        }

        public double HiSpeedDecimationDeltaT
        {
            get { return hiSpeedDecimationDeltaT; }
            set { hiSpeedDecimationDeltaT = value; }
        }

        public double AnalogDecimationDeltaT
        {
            get { return analogDecimationDeltaT; }
            set { analogDecimationDeltaT = value; }
        }

        public int NumberOfPod
        {
            get { return numberOfPod; }
            set { numberOfPod = value; }
        }
        
        /// <summary>
        /// Rewritten by CalculateXStart to the end of the widened window.
        /// </summary>
        public double Tf
        {
            get { return tf; }
            set { tf = value; }
        }
        
        /// <summary>
        /// Rewritten by CalculateXStart to xStart.
        /// </summary>
        public double Ti
        {
            get { return ti; }
            set { ti = value; }
        }
        
        /// <summary>
        /// Part of the buffer layout. NewReadBytes and ReadSignalsValueForPattern divide the buffer
        /// by numberOfPod * NumberOfDevice.
        /// </summary>
        public byte NumberOfDevice
        {
            get { return numberOfDevice; }
            set { numberOfDevice = value; }
        }

        public ArrayList Normal_Samples_Decimated_array
        {
            get { return normal_Samples_Decimated_array; }
            set { normal_Samples_Decimated_array = value; }
        }

        public ArrayList HiSpeed_Samples_Decimated_array
        {
            get { return hiSpeed_Samples_Decimated_array; }
            set { hiSpeed_Samples_Decimated_array = value; }
        }
        
        public ArrayList Analog_Samples_Decimated_array
        {
            get { return analog_Samples_Decimated_array; }
            set { analog_Samples_Decimated_array = value; }
        }
        
        public ArrayList SignalsArray
        {
            get { return signalsArray; }
            set { signalsArray = value; }
        }

        public ArrayList AnalogSignalsArray
        {
            get { return analogSignalsArray; }
            set { analogSignalsArray = value; }
        }

        /// <summary>
        /// Mirrors the last CalculateXStart result. Check reads the field to find the first sample.
        /// </summary>
        public double XStart
        {
            get { return xStart; }
            set { xStart = value; }
        }

        public ArrayList Normal_CursorValue_array
        {
            get { return normal_CursorValue_array; }
            set { normal_CursorValue_array = value; }
        }

        public ArrayList Hispeed_CursorValue_array
        {
            get { return hispeed_CursorValue_array; }
            set { hispeed_CursorValue_array = value; }
        }

        public ArrayList Analog_CursorValue_array
        {
            get { return analog_CursorValue_array; }
            set { analog_CursorValue_array = value; }
        }

        public double Normal_StartSamples
        {
            get { return normal_StartSamples; }
            set { normal_StartSamples = value; }
        }
        public double HiSpeed_StartSamples
        {
            get { return hiSpeed_StartSamples; }
            set { hiSpeed_StartSamples = value; }
        }
        public double Analog_StartSamples
        {
            get { return analog_StartSamples; }
            set { analog_StartSamples = value; }
        }

        public int NumberOfAnalogSignals
        {
            get { return numberOfAnalogSignals; }
            set { numberOfAnalogSignals = value; }
        }


        #endregion
        
        /// <summary>
        /// Questo metodo permette di riorganizzare il file campioni acquisito dall'OBVIMEX 
        /// nel formato che sarà utilizzato dal puntatore nel visualizzare correttamente i dati 
        /// </summary>
        public void FileConversion(byte NumberOfDevice) 
        {
            /// rigenerare il file con la nuova codifica       
            using (FileStream file = File.OpenRead(FileName))
            {
                // Output goes next to the input. Each write appends, so any existing new.dat is
                // extended rather than replaced.
                string fileOut = Path.Combine(Path.GetDirectoryName(FileName), "new.dat");
                          
                // The file is read in NumberOfDevice equal regions, one per device. Integer
                // division drops any bytes left over at the end.
                byte[] buffer = new byte[file.Length / NumberOfDevice];
                // One output byte per 5-byte word. For example, a 500-byte region gives 100 output
                // bytes per pod.
                byte[] buffer_Out = new byte[buffer.Length / SampleBytes];            
                ulong mask = 1;
                ulong tmp;

                // One Read per device region, in file order, with the same buffer reused each
                // time.
                for (int i = 0; i < NumberOfDevice; i++)
                {
                    int len = file.Read(buffer, 0, buffer.Length);

                    // Each pod produces its own run of bytes, so the output order is device, then
                    // pod, then sample.
                    for (int pod = 0; pod < numberOfPod; pod++)
                    {                    
                        // Steps one packed word at a time over the bytes actually read.
                        for (int j = 0; j < len; j = j + SampleBytes)
                        {
                            tmp = 0;

                            // Assembles the five bytes little-endian, with byte j as the lowest
                            // eight bits and byte j+4 as bits 32..39, into a 40-bit value.
                            tmp = (ulong)(buffer[j]);
                            tmp = tmp | (ulong)(buffer[j + 1]) << 8;
                            tmp = tmp | (ulong)(buffer[j + 2]) << 16;
                            tmp = tmp | (ulong)(buffer[j + 3]) << 24;
                            tmp = tmp | (ulong)(buffer[j + 4]) << 32;

                            // Keeps only the low 36 bits.
                            tmp &= 0xFFFFFFFFF;

                            // Bit number pod of the word becomes a 0 or 1 output byte. For
                            // example, with pod 3 and word 0b1000 the output is 1.
                            buffer_Out[(j / SampleBytes)] = (byte)((tmp >> pod) & mask);

                        }

                        // The output file is opened and closed once per pod, so each pod's run is
                        // written before the next pod starts.
                        using (FileStream fs = File.Open(fileOut, FileMode.Append, FileAccess.Write, FileShare.None))
                        {
                            fs.Write(buffer_Out, 0, buffer_Out.Length);
                        }
                    }
                }
            }
        }

     /// <summary>
        /// Legge un file di campioni .dat
     /// </summary>
        /// <param name="FilePath">Indirizzo del File</param>
        /// <param name="pBuffer">Buffer d'uscita</param>
        public void ReadSamplesFile(string FilePath, ref byte[] pBuffer)
        {            
            // Allocates an array of the full file length and fills it from the start of the file.
            // The caller's reference is replaced by this new array.
            using (FileStream file = File.OpenRead(FilePath))
            {
                pBuffer = new byte[file.Length];                
                file.Read(pBuffer, 0, pBuffer.Length);
            }
        }

        /// <summary>
        /// Riorganizza il contenuto di un file di campioni in un buffer di output secondo il posizionamento fisico dei pod sul case
        /// </summary>
        /// <param name="pBuffer">File da scorrere e dalla cui codifica estrae i bit</param>
        /// <param name="NumberOfDevice">Quantità di device sacrificati all'I/O HS</param>
        /// <param name="OutBuffer">Buffer in output con i dati riorganizzati secondo le necessità dell 'analisi di ATLab</param>
        public void ConvertFromLogicFormat(ref byte[] pBuffer, byte NumberOfDevice, ref byte[] OutBuffer, int dataBufferLength)
        {           

            // The output holds one block of dataBufferLength bytes per selected signal, in
            // SignalsArray order.
            int totalLength = signalsArray.Count * dataBufferLength;

            // Reuses the caller's array only when its length already matches. Otherwise a new
            // array of totalLength bytes is allocated.
            if (OutBuffer == null || OutBuffer.Length != totalLength)
            {
                OutBuffer = new byte[1];
                OutBuffer = new byte[totalLength];
            }
             
            int k = 0;
            int pod;
            int mod = 0;
            byte maskFilter = 1;
            int totalSignalDevLength;

            // Index of the device region that holds the current signal.
            int device;            
                       
            //Parallelized combinational circuit (abbiamo tutti i segnali tenendo conto dei NumberOfDevice per ognuno di essi)
            totalSignalDevLength = pBuffer.Length / numberOfDevice;

            // Each device owns an equal, contiguous region of the raw buffer. The division uses
            // the numberOfDevice field.
            device = 0;

            // Pods per device. For example, 80 pods on 2 devices gives 40.
            int iPod = numberOfPod / numberOfDevice;

            for (int i = 0; i < signalsArray.Count; i++)
            {
                // The device is the signal index divided by pods per device. With 40 per device,
                // signal 53 is on device 1.
                device = ((int)signalsArray[i]) / iPod;
                // Byte offset where that device's region starts.
                int tmp = device * totalSignalDevLength;

                // The signal's position inside its device, split into a byte within the 5-byte
                // word and a bit within that byte. Signal 53 is local 13, which is byte 1, bit 5.
                pod = System.Math.DivRem((int)signalsArray[i] - (iPod * device), 8, out mod);

                // Visits every word in the device region, so each signal yields region length / 5
                // bytes. dataBufferLength must match that count for the blocks to line up.
                for (int j = tmp; j < tmp + totalSignalDevLength; j = j + sampleBytes)
                {
                    // Writes the selected bit as a 0 or 1 byte. k runs continuously, so signal
                    // blocks are packed back to back.
                    OutBuffer[k] = (byte)((pBuffer[j + pod] >> mod) & maskFilter);
                    k++;
                }
            }
           
        }

        
        /// <summary>
        /// The file is split into numberOfPod equal blocks. The block of each selected signal is
        /// copied in SignalsArray order. For example, a 4000-byte file with 4 pods and signals
        /// {2,0} gives bytes 2000..2999 followed by 0..999.
        /// </summary>
        public void ReadHSFile(string FileName, ref byte[] OutBuffer)
        {
            try
            {
                int start_pod = 0;
                int k = 0;
                // Opened read/write with the default sharing. A missing file or a failed read goes
                // to the catch below.
                FileStream file = File.Open(FileName, FileMode.Open);
                // Integer division. Any bytes beyond numberOfPod * length are never read.
                int length = (int)(file.Length / numberOfPod);
                byte[] buffer = new byte[length];
                // The caller's reference is replaced before any reads, so on an error it may point
                // to a partly filled array.
                OutBuffer = new byte[signalsArray.Count * length];
                
                for (int i=0; i < signalsArray.Count; i++)
                {
                    // Byte position of the signal's block. The signal index must be below
                    // numberOfPod to stay inside the file.
                    start_pod = length * (int)signalsArray[i];
                    file.Position = start_pod;
                    file.Read(buffer, 0, length);
                    buffer.CopyTo(OutBuffer,k);
                    k += length;                    
                }
                file.Close();

            }
            catch (Exception ex)
            {
                // Reports the error in a message box and returns normally, so callers get no
                // exception.
                MessageBox.Show("Error :" + ex.Message, Application.ProductName,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        

        /// <summary>
        /// Metodo per generare il file .dat sui campioni.
        /// </summary>
        public void FileCopy()
        {            
            // Writes a short sample of every pod block into n-hispeed.dat beside the input file.
            using (FileStream file = File.OpenRead(FileName))
            {
                // Appended on each write, so repeated calls keep extending the same file.
                string fileOut = Path.Combine(Path.GetDirectoryName(FileName), "n-hispeed.dat");
                // Only the first 1024 bytes of each pod block are taken.
                byte[] buffer = new byte[1024];
                
                ////////////////////////// Fase 1: ATLab per ogni pod mette dentro l'ObviMex dati di un solo tipo di segnale
                long startPos = file.Length / numberOfPod;

                for (int i = 0; i < numberOfPod; i++)
                {
                    // Jumps to the start of pod i's block, because the file holds numberOfPod
                    // equal blocks.
                    file.Position = i * startPos;
                    file.Read(buffer, 0, buffer.Length);
                    
                    // The full 1024-byte buffer is written for every pod, one append per pod.
                    using (FileStream fs = File.Open(fileOut, FileMode.Append, FileAccess.Write, FileShare.None))
                    {
                        fs.Write(buffer, 0, buffer.Length);
                    }
                }
            }
                        
        }
        /// <summary>
        /// Metodo per cancellare un file
        /// </summary>
        /// <param name="FileName">Full path del file da cancellare</param>
        public void Delete(string FileName)
        {
            // Deletes the file at the full path given. File.Delete does not throw when the file
            // does not exist.
            File.Delete(FileName);                
        }
        
        public void CopyTo(string Origin, string Destination) 
        {
            FileInfo fileOrigin = new FileInfo(Origin);
                    
            // The true argument lets the copy overwrite an existing destination file.
            fileOrigin.CopyTo(Destination, true);            
        }

        /// <summary>
        /// Reads a 20-byte trailer at the end of the file. It holds a trigger time as a double, a
        /// sample interval as a double and a sample count as an int32.
        /// </summary>
        public AnalogParamType ReadAnalogParam(string FilePath)
        {
            AnalogParamType analogParam = new AnalogParamType();
             
            byte[] buffer = new byte[20];

            using (FileStream file = File.OpenRead(FilePath))
            {
                // The trailer is the last 20 bytes, so the file must be at least that long.
                file.Position = file.Length - 20;
                file.Read(buffer, 0, buffer.Length);

                //endianness
                Array.Reverse(buffer, 0, 8);
                // Each field is reversed on its own, because the order of the fields is kept and
                // only the bytes within each field are swapped. BitConverter reads in the
                // machine's byte order.
                Array.Reverse(buffer, 8, 8);
                Array.Reverse(buffer, 16, 4);

                // Bytes 0..7 hold the trigger time.
                analogParam.AnalogTriggerTime = BitConverter.ToDouble(buffer, 0);
                analogParam.AnalogSampleInterval = BitConverter.ToDouble(buffer, 8);

                // Bytes 16..19 hold the sample count.
                analogParam.AnalogSamples = BitConverter.ToInt32(buffer, 16);
                
            }

            return analogParam;
        }

        /// <summary>
        /// Same 20-byte layout as ReadAnalogParam, but read from the start of the file and decoded
        /// in the machine's byte order without any reversal.
        /// </summary>
        public AnalogParamType ReadAnalogParamNew(string FilePath)
        {
            AnalogParamType analogParam = new AnalogParamType();

            byte[] buffer = new byte[20];

            using (FileStream file = File.OpenRead(FilePath))
            {
                file.Read(buffer, 0, buffer.Length);

                analogParam.AnalogTriggerTime = BitConverter.ToDouble(buffer, 0);
                analogParam.AnalogSampleInterval = BitConverter.ToDouble(buffer, 8);

                analogParam.AnalogSamples = BitConverter.ToInt32(buffer, 16);
                

            }

            return analogParam;
        }
        
        /// <summary>
        /// Returns the last 4 bytes of the file as per-channel flags. ReadAnalogOscData treats the
        /// value 1 as an enabled channel.
        /// </summary>
        public byte[] ReadAnalogChannelState(string FilePath)
        {
            byte[] buffer = new byte[4];

            using (FileStream file = File.OpenRead(FilePath))
            {
                file.Position = file.Length - 4;
                file.Read(buffer, 0, buffer.Length);
            }
                        
            return buffer;
        }

        /// <summary>
        /// Same four flags, taken from the first 4 bytes of the file instead of the last.
        /// </summary>
        public byte[] ReadAnalogChannelStateNew(string FilePath)
        {
            byte[] buffer = new byte[4];

            using (FileStream file = File.OpenRead(FilePath))
            {
                file.Read(buffer, 0, buffer.Length);
            }

            return buffer;
        }
        
        /// <summary>
        /// For each enabled channel n (flag 1), reads DirPath + "Ch" + n + "Wav.dat". DirPath is
        /// concatenated directly, so it must end with a separator.
        /// </summary>
        public bool ReadAnalogOscData(string DirPath, byte[] ChannelOnArray, int NumberOfAnalogSignals, ref byte[] AnalogSamplesArray,int AnalogSamples)
        {
            string filePath;
            int k = 0;
            
            // k counts enabled channels found so far, so output slots follow the order of enabled
            // channels rather than their numbers. Flags {1,0,1} fill slot 0 from Ch1 and slot 1
            // from Ch3.
            for (int i = 0; i < ChannelOnArray.Length; i++)
            {
                if (ChannelOnArray[i] == 1)
                {   
                    filePath = DirPath + "Ch" + (i + 1).ToString() + "Wav.dat";
                    
                    if (File.Exists(filePath) == false)
                    {                        
                        // Stops at the first missing file. Channels already copied stay in
                        // AnalogSamplesArray.
                        return false;
                    }
                    
                    byte[] buffer;
                    using (FileStream file = File.OpenRead(filePath))
                    {
                        // Skips a 546-byte header. The rest of the file is the waveform data.
                        file.Position = 546;
                        int length = (int)file.Length - 546; 
                        buffer = new byte[length];
                        file.Read(buffer, 0, buffer.Length);

                        //endianness
                        for (int j = 0; j < AnalogSamples; j++)
                        {
                            // Reverses each 8-byte double into machine order. Only the first
                            // AnalogSamples values are reversed, so the data must hold at least
                            // that many.
                            Array.Reverse(buffer, j * 8, 8);
                        }
 
                    }
                    
                    // Each channel lands at k * its own length. The caller must preallocate
                    // AnalogSamplesArray, and the slots only line up if every file has the same
                    // data length.
                    Array.Copy(buffer, 0, AnalogSamplesArray, k * buffer.Length, buffer.Length);                   
                    
                    k++;
                }            
            } 
            return true;
        }

        /// <summary>
        /// Same channel selection and slot rule as ReadAnalogOscData, but the whole file is copied
        /// with no header skip and no byte reversal.
        /// </summary>
        public bool ReadAnalogOscDataNew(string DirPath, byte[] ChannelOnArray, int NumberOfAnalogSignals, ref byte[] AnalogSamplesArray, int AnalogSamples)
        {
            string filePath;
            int k = 0;

            for (int i = 0; i < ChannelOnArray.Length; i++)
            {
                if (ChannelOnArray[i] == 1)
                {
                    filePath = DirPath + "Ch" + (i + 1).ToString() + "Wav.dat";

                    if (File.Exists(filePath) == false)
                    {
                        return false;
                    }

                    byte[] buffer;
                    using (FileStream file = File.OpenRead(filePath))
                    {
                        try
                        {
                            // Read errors are caught here. The method then shows a message and
                            // returns false, leaving the earlier channels in place.
                            buffer = new byte[file.Length];
                            file.Read(buffer, 0, buffer.Length);                            
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error :" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                    }

                    // Each slot starts at k * file length, so every enabled channel's file must
                    // have the same size.
                    Array.Copy(buffer, 0, AnalogSamplesArray, k * buffer.Length, buffer.Length);

                    k++;
                }
            }
            return true;
        }

        /// <summary>
        /// Legge un file testo contenente un unico sample, non in esadecimale, su ogni riga.
        /// </summary>
        /// <param name="FilePath">Path del file in testo</param>
        public void ReadDoubleTextFile(string FilePath, ref byte[] SamplesArray)
        {           
            // Each line must hold one number. Double.Parse uses the current culture's decimal
            // separator and throws on a line it cannot parse.
            StreamReader sr = new StreamReader(FilePath);
            byte[] buffer = new byte[8];
            List<byte> tmp = new List<byte>();

            while (!sr.EndOfStream)
            {
                double sample = Double.Parse(sr.ReadLine());
                buffer = BitConverter.GetBytes(sample);
                for (int i = 0; i < buffer.Length; i++)
                {
                    tmp.Add(buffer[i]);
                }              
            }
            
            SamplesArray = new byte[tmp.Count];            
            // Replaces the caller's array with the collected bytes. An empty file gives an empty
            // array.
            SamplesArray = tmp.ToArray();
        }

        #region Platform Equations
        /// <summary>
        /// Calcola la posizione di X0 dei grafici
        /// </summary>        
        public double CalculateXStart()
        {
            // Sample index where the widened window begins.
            long pos_start;

            // Requested width in samples, multiplied by 4. With Ti=10E-6, Tf=11E-6 and
            // DeltaTSamples=2E-9 this gives 500 * 4 = 2000.
            long samples_read = (long)(((Tf - Ti) / DeltaTSamples)) * SamplesToReadMoltFactor;

            // A span shorter than one sample would give a zero-width window. Using 4 keeps it at
            // least a few samples wide.
            if (samples_read == 0)
                samples_read = SamplesToReadMoltFactor;

            // Moves back by 3/8 of the widened width, which is 1.5 original widths, so the
            // original span sits centred. In the example 5000 - 750 = 4250.
            pos_start = (long)((Ti) / DeltaTSamples) - ((SamplesToReadMoltFactor - 1) * samples_read / (2 * SamplesToReadMoltFactor));

            // Near the start of the recording the window is pinned to sample 0. With Ti=1E-6 the
            // value 500 - 750 = -250 becomes 0.
            if (pos_start < 0 )
                pos_start = 0;

            
            xStart = pos_start * DeltaTSamples;
            //la parte dopo la virgola che potrebbe derivare dalla divisione con risultato non intero viene troncata dalla conversione da double a uint
            //la posizione di pos_start non puo' comunque dare luogo ad esisito decimale (carenza di precisione del double nel rappresentare l'esito
            //della divisione a cui segue la moltiplicazione)
            pos_start = (long)(xStart / DeltaTSamples);
            // Dividing and multiplying again snaps xStart to a whole sample index, so Check
            // recovers the same integer position.
            xStart = pos_start * DeltaTSamples;            
            
            // The window now spans samples_read samples. In the example Ti=8.5E-6 and Tf=12.5E-6.
            Tf = xStart + (samples_read * DeltaTSamples);
            Ti = xStart;

            return xStart;
        }

        /// <summary>
        /// Controlla la presenza dei samples da leggere nel buffer (CCB).
        /// Imposta la posizione iniziale e i samples da leggere affinchè avvenga la corretta visualizzazione dei dati
        /// </summary>
        /// <param name="Offset">Dimensioni di cio' che é giá stato letto from beginning</param> Origine CCB 
        /// <param name="AvailableSamples">Dimensioni del file totali diviso il numero di Pod</param> FFDP * size della doc

        public bool Check(double Offset, long AvailableSamples)
        {
            // Absolute sample index where the window starts.
            long pos_start;

            // Width is taken from Ti..Tf as set by CalculateXStart, without another factor of 4.
            long samples_read = (long)(((Tf - Ti) / DeltaTSamples));

            if (samples_read == 0)
                samples_read = SamplesToReadMoltFactor;
                        
            // Uses xStart, so CalculateXStart must have run for the window to be placed where the
            // view expects.
            pos_start = (long)((xStart) / DeltaTSamples);
                                    
            // Fails only when the window starts beyond the buffer's end (Offset +
            // AvailableSamples). A window starting before Offset is clamped instead.
            if (pos_start <= (Offset + AvailableSamples))
            {
                if (Offset > pos_start)
                {
                    // A window that begins before the loaded data starts at the first loaded
                    // sample instead.
                    pos_start = (long)Offset;                
                }

                // Samples left in the buffer from the window start to its end.
                long available_Samples = AvailableSamples + (long)Offset - pos_start; 

                // At least 100 samples are read, unless the buffer holds fewer.
                if(samples_read < 100)
                    samples_read = 100;

                // Caps the count at what is present. With Offset=4000, AvailableSamples=3000 and
                // pos_start=4250, at most 2750 are read.
                if (samples_read > available_Samples)
                    samples_read = available_Samples;
                                      
                // Stored relative to Offset for indexing inside the block. In the example this is
                // 250.
                Start_samples = (uint)pos_start - (uint)Offset;
                Samples_number = (uint)samples_read;
                
                return true;
            }
            else
            {               
                // Start_samples and Samples_number keep their previous values when this returns
                // false.
                return false;
            } 
        }

        /// <summary>
        /// Calcola massimo e minimo all'interno di in un array di campioni analogici.
        /// </summary>
        /// <param name="Analog_Array">array di campioni double</param>
        /// <param name="Max">Restituisce il massino che se più alto del precende va a 
        /// precedenza al minimo, altrimenti scambia la priorita'</param>
        /// <param name="Min">Metodo che sostiene gli altri getDecimatedData il quale restituisce il 
        /// massimo e il minimo all'interno di certe unità</param>
        /// <param name="Direction">Direzione dell'andamento dei dati in uscita</param>
        public void AnalogMaxMin(double[] Analog_Array, out double Max, out double Min, out bool Direction)
        {            
            // Scans the whole array once. An empty array throws IndexOutOfRangeException on the
            // first read.
            int i = 0;
            Direction = true;
            
            Max = Analog_Array[i];
            Min = Max;
            int maxIndex = 0;
            int minIndex = 0;

            // Strict comparisons keep the first index of each extreme. Because of the else-if, the
            // first element can update neither.
            for (; i < Analog_Array.Length; i++)
            {
                if (Analog_Array[i] > Max)
                {
                    Max = Analog_Array[i];
                    maxIndex = i;
                }

                else if (Analog_Array[i] < Min)
                {
                    Min = Analog_Array[i];
                    minIndex = i;
                }
            }

            // Direction is false when the maximum occurs before the minimum (a falling segment)
            // and true otherwise. Equal values keep it true.
            if (maxIndex < minIndex)
            {
                Direction = false;
            }
        }

        /// <summary>
        /// Calcola massimo e minimo all'interno di in un array di campioni analogici.
        /// </summary>
        /// <param name="Analog_Array">array di campioni double</param>
        /// <param name="Max">Restituisce il massino che se più alto del precende va a 
        /// precedenza al minimo, altrimenti scambia la priorita'</param>
        /// <param name="Min">Metodo che sostiene gli altri getDecimatedData il quale restituisce il 
        /// massimo e il minimo all'interno di certe unità</param>
        /// <param name="Direction">Direzione dell'andamento dei dati in uscita</param>
        public void NewMaxMin(byte[] Analog_Array, out byte Max, out byte Min, out bool Direction)
        {
            // Byte version of AnalogMaxMin with the same scan and tie rules. The first out
            // argument receives the largest value and the second the smallest.
            int i = 0;
            Direction = true;

            Max = Analog_Array[i];
            Min = Max;
            int maxIndex = 0;
            int minIndex = 0;

            for (; i < Analog_Array.Length; i++)
            {
                if (Analog_Array[i] > Max)
                {
                    Max = Analog_Array[i];
                    maxIndex = i;
                }

                else if (Analog_Array[i] < Min)
                {
                    Min = Analog_Array[i];
                    minIndex = i;
                }
            }

            if (maxIndex < minIndex)
            {
                Direction = false;
            }
        }

        /// <summary>
        /// Metodo che calcola il massimo e il minimo all'interno di un array di campioni.
        /// </summary>
        /// <param name="S_Array">array di campioni da analizzare</param>
        /// <param name="Max">parametro passato per riferimento in cui viene assegnato il massimo</param>
        /// <param name="Min">parametro passato per riferimento in cui viene assegnato il minimo</param>
        /// <param name="Direction">variabile per capire se il valore é crescente o decrescente</param>
        public void MaxMin(byte[] S_Array, out byte Max, out byte Min, out bool Direction)
        {
            // Finds only the first change away from the first element. It assumes 0/1 logic
            // values.
            int i = 0;
            Direction = true;
            bool controllo = false;
            Max = S_Array[0];
            Min = Max;

            // Stops as soon as controllo is set, so only the first transition is recorded.
            for (; i < S_Array.Length && controllo == false; i++)
            {
                if (S_Array[i] != S_Array[0])
                {
                    // A change to 0 is a falling edge. Min becomes 0 and Max stays at the first
                    // value.
                    if (S_Array[i] == 0)
                    {
                        Min = 0;
                        Direction = false;
                        controllo = true;
                    }
                    else
                    {
                        // Any non-zero change is a rising edge. Max becomes 1 and Min stays at the
                        // first value.
                        Max = 1;
                        Direction = true;
                        controllo = true;
                    }
                }
            }

        }


        /// <summary>
        /// Metodo per il calcolo del fattore di decmazione
        /// </summary>
        /// <returns>True se necessario lo standard decimation factor</returns>
        /// <returns>False se é necessario il fattore di decimazione datogli in input</returns>
        private bool Dec()
        { 
            // True means the raw path, with samples copied as they are and a factor of 2. False
            // means min/max reduction with the computed factor.
            bool control;

            // Fewer than four samples per width unit need no reduction.
            if (GraphWidth * 4 > Samples_number)
            {
                control = true;
                Decimation_Factor = 2;
            }
            else
            {
                // Aims for about 4 * GraphWidth chunks. With 10000 samples and a width of 500 the
                // factor is 10000 / 2000 = 5.
                Decimation_Factor = (int)(Samples_number / (GraphWidth * 4));
                control = false;
            }
            //altro controllo: alcune volt NEW risulta piu piccolo del fattore di decimatzione di prima
            if (Decimation_Factor < 3 || OutputBufferSize >= Samples_number)
            {            
                // Factors below 3 would barely shrink the data. The previous chunk count reaching
                // Samples_number also selects the raw path.
                Decimation_Factor = 2;
                control = true;
            }
            return control;
        }

        #endregion
        
        #region Decimations

        //normal frequency
        public void NewReadBytes(double Offset, ref byte[] SamplesArray)
        {
            // Starts empty. If Check fails, this empty list is still published below.
            ArrayList Samples_Decimated_array = new ArrayList();            
           
            // Here SamplesArray holds a block for every pod of every device, and blocks are chosen
            // by signal number. For example, 80000 bytes with 40 pods and 2 devices give 1000
            // bytes per signal.
            int singleSignalLength = SamplesArray.Length / (numberOfPod * NumberOfDevice);

            // Sets Start_samples and Samples_number. Dec below depends on them.
            if (Check(Offset, singleSignalLength) == true)
            {
                bool control;
                control = Dec();
                if (control)
                {//esce se il fattore di decimazione è standard (2 x pixel)
                    for (int i = 0; i < SignalsArray.Count; i++)
                    {
                        byte[] received_samples = new byte[Samples_number];
                        // Block start for the signal number plus the window offset. Start_samples
                        // + Samples_number stays inside the block because Check caps the count.
                        int tmp = (int)((int)SignalsArray[i] * singleSignalLength + Start_samples);

                        for (int j = 0; j < Samples_number; j++)
                        {
                            received_samples[j] = SamplesArray[(j + tmp)];
                        }

                        Samples_Decimated_array.Add(received_samples);
                    }
                }
                else
                {//decimo
                    // Shared scratch space of one chunk, refilled for each chunk.
                    byte[] tmp_samplesDec = new byte[Decimation_Factor];
                    byte[] samplesArray_decimated;//vottore risultante dalla decimazione del device
                    byte[] Trascinatore = new byte[Samples_number];
                    int TrcsnPos;
                    long samples_rest;
                    // Whole chunks and leftover samples. For example, 10003 samples with factor 5
                    // give 2000 chunks and 3 left over.
                    OutputBufferSize = (int)Math.DivRem(Samples_number, Decimation_Factor, out samples_rest);
                    bool Direction = true;
                    byte Min = 0;
                    byte Max = 0;
                    int tmp_pos = 0;                    
                    
                    //numero di signals da decimare
                    for (int i = 0; i < SignalsArray.Count; i++)
                    {                   
                        // Same block addressing as the raw path.
                        TrcsnPos = (int)((int)SignalsArray[i] * singleSignalLength + Start_samples);

                        for (int j = 0; j < Samples_number; j++)
                        {
                            // Copies the window into Trascinatore so the chunks can be taken from
                            // index 0.
                            Trascinatore[j] = SamplesArray[j + TrcsnPos];
                        }

                        //Copia il trascinatore in un array di campioni decimati
                        
                        int k = 0;
                        tmp_pos = 0;
                        // Two output bytes per chunk, plus one more pair for the leftover. In the
                        // example this is 2 * 2001 = 4002 bytes.
                        if(samples_rest !=0)
                            samplesArray_decimated = new byte[2 * (OutputBufferSize + 1)];
                        else
                            samplesArray_decimated = new byte[2 * OutputBufferSize];

                        for (int j = 0; j < OutputBufferSize; j++)
                        {
                            // Takes the next Decimation_Factor samples. tmp_pos advances so the
                            // chunks never overlap.
                            Array.Copy(Trascinatore, tmp_pos, tmp_samplesDec, 0, Decimation_Factor);
                            tmp_pos += Decimation_Factor;
                            //calcolo max e min                            
                            NewMaxMin(tmp_samplesDec, out Min, out Max, out Direction);

                            //assegnazione dei dati (non fanno parte dei DigitalNormalFreq)                            
                            if (Direction == true)
                            {
                                samplesArray_decimated[k] = Max;
                                k++;
                                samplesArray_decimated[k] = Min;
                                k++;
                            }
                            else
                            {
                                samplesArray_decimated[k] = Min;
                                k++;
                                samplesArray_decimated[k] = Max;
                                k++;                                
                            }

                        }

                        // The leftover samples form a shorter final chunk, so no sample is
                        // dropped.
                        if (samples_rest != 0)
                        {//bisogna utilizzare il resto
                            byte[] resto = new byte[samples_rest];
                            Array.Copy(Trascinatore, tmp_pos, resto, 0, samples_rest);
                            NewMaxMin(resto, out Min, out Max, out Direction);

                            //assegnazione dei dati
                            if (Direction == true)
                            {
                                samplesArray_decimated[k] = Max;
                                k++;
                                samplesArray_decimated[k] = Min;
                                k++;
                            }
                            else
                            {
                                samplesArray_decimated[k] = Min;
                                k++;
                                samplesArray_decimated[k] = Max;
                                k++;
                            }
                        }

                        //alla fine si copia l'array nella lista di Array totale
                        Samples_Decimated_array.Add(samplesArray_decimated);
                    }
                    // Counts the leftover chunk so that Dec sees the true output size on the next
                    // call.
                    if (samples_rest != 0)
                        OutputBufferSize += 1;                
                }

            }
            
            // Publishes under the current type. Analog leaves all fields unchanged and the list is
            // discarded.
            switch (SamplesType)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    Normal_Samples_Decimated_array = new ArrayList();
                    Normal_Samples_Decimated_array = Samples_Decimated_array;
                    //con metodo decimate divideremo per 2
                    NormalDecimationDeltaT = Decimation_Factor * DeltaTSamples/2;
                    // Absolute time of the first point, because Start_samples is relative to
                    // Offset.
                    normal_StartSamples = (Start_samples + Offset) * DeltaTSamples;
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    HiSpeed_Samples_Decimated_array = new ArrayList();
                    HiSpeed_Samples_Decimated_array = Samples_Decimated_array;
                    HiSpeedDecimationDeltaT = Decimation_Factor * DeltaTSamples/2;
                    hiSpeed_StartSamples = (Start_samples + Offset) * DeltaTSamples;
                    break;
                case OBVIMEXChannelType.Analog:
                    break;
            }
           
        }
        /// <summary>
        /// Same window and min/max logic as NewReadBytes, for a buffer holding only the selected
        /// signals in SignalsArray order, as ConvertFromLogicFormat produces.
        /// </summary>
        public void GetDecimatedSamples(double Offset, ref byte[] SamplesArray)
        {
            ArrayList Samples_Decimated_array = new ArrayList();
            // Nothing is published without signals, so the previous arrays stay in place.
            if (SignalsArray == null || SignalsArray.Count == 0)
                return;
            
            // Equal-sized blocks, one per selected signal. For example, 3000 bytes and 3 signals
            // give 1000 per signal.
            int singleSignalLength = SamplesArray.Length / SignalsArray.Count;
            
            if (Check(Offset, singleSignalLength) == true)
            {
                bool control;
                control = Dec();
                if (control)
                {//esce se il fattore di decimazione è standard (2 x pixel)
                    for (int i = 0; i < SignalsArray.Count; i++)
                    {
                        byte[] received_samples = new byte[Samples_number];
                        // Blocks are addressed by position i, not by signal number.
                        int tmp = (int)(i * singleSignalLength + Start_samples);

                        for (int j = 0; j < Samples_number; j++)
                        {
                            received_samples[j] = SamplesArray[(j + tmp)];
                        }

                        Samples_Decimated_array.Add(received_samples);
                    }
                }
                else
                {//decimo
                    // Scratch space for one chunk, reused across chunks and signals.
                    byte[] tmp_samplesDec = new byte[Decimation_Factor];
                    byte[] samplesArray_decimated;//vottore risultante dalla decimazione del device
                    byte[] Trascinatore = new byte[Samples_number];
                    int TrcsnPos;
                    long samples_rest;
                    // Whole chunks and leftover, as in NewReadBytes.
                    OutputBufferSize = (int)Math.DivRem(Samples_number, Decimation_Factor, out samples_rest);
                    bool Direction = true;
                    byte Min = 0;
                    byte Max = 0;
                    int tmp_pos = 0;

                    //numero di signals da decimare
                    for (int i = 0; i < SignalsArray.Count; i++)
                    {
                        // Window start inside block i.
                        TrcsnPos = (int)(i * singleSignalLength + Start_samples);

                        for (int j = 0; j < Samples_number; j++)
                        {
                            Trascinatore[j] = SamplesArray[j + TrcsnPos];
                        }

                        //Copia il trascinatore in un array di campioni decimati

                        int k = 0;
                        tmp_pos = 0;
                        // One extra pair when there are leftover samples.
                        if (samples_rest != 0)
                            samplesArray_decimated = new byte[2 * (OutputBufferSize + 1)];
                        else
                            samplesArray_decimated = new byte[2 * OutputBufferSize];

                        for (int j = 0; j < OutputBufferSize; j++)
                        {
                            Array.Copy(Trascinatore, tmp_pos, tmp_samplesDec, 0, Decimation_Factor);
                            tmp_pos += Decimation_Factor;
                            //calcolo max e min                            
                            NewMaxMin(tmp_samplesDec, out Min, out Max, out Direction);

                            //assegnazione dei dati (non fanno parte dei DigitalNormalFreq)                            
                            if (Direction == true)
                            {
                                samplesArray_decimated[k] = Max;
                                k++;
                                samplesArray_decimated[k] = Min;
                                k++;
                            }
                            else
                            {
                                samplesArray_decimated[k] = Min;
                                k++;
                                samplesArray_decimated[k] = Max;
                                k++;
                            }

                        }

                        // The leftover samples form a shorter final chunk.
                        if (samples_rest != 0)
                        {//bisogna utilizzare il resto
                            byte[] resto = new byte[samples_rest];
                            Array.Copy(Trascinatore, tmp_pos, resto, 0, samples_rest);
                            NewMaxMin(resto, out Min, out Max, out Direction);

                            //assegnazione dei dati
                            if (Direction == true)
                            {
                                samplesArray_decimated[k] = Max;
                                k++;
                                samplesArray_decimated[k] = Min;
                                k++;
                            }
                            else
                            {
                                samplesArray_decimated[k] = Min;
                                k++;
                                samplesArray_decimated[k] = Max;
                                k++;
                            }
                        }

                        //alla fine si copia l'array nella lista di Array totale
                        Samples_Decimated_array.Add(samplesArray_decimated);
                    }

                    // Keeps OutputBufferSize equal to the real chunk count for the next Dec call.
                    if (samples_rest != 0)
                        OutputBufferSize += 1;
                }

            }
            
            // Publishes in the same way as NewReadBytes. Analog publishes nothing.
            switch (SamplesType)
            {
                case OBVIMEXChannelType.Digital_NormalFreq:
                    Normal_Samples_Decimated_array = new ArrayList();
                    Normal_Samples_Decimated_array = Samples_Decimated_array;
                    //con metodo decimate divideremo per 2
                    NormalDecimationDeltaT = Decimation_Factor * DeltaTSamples / 2;
                    normal_StartSamples = (Start_samples + Offset) * DeltaTSamples; 
                    break;
                case OBVIMEXChannelType.Digital_HighSpeed:
                    HiSpeed_Samples_Decimated_array = new ArrayList();
                    HiSpeed_Samples_Decimated_array = Samples_Decimated_array;
                    HiSpeedDecimationDeltaT = Decimation_Factor * DeltaTSamples / 2;
                    hiSpeed_StartSamples = (Start_samples + Offset) * DeltaTSamples;
                    break;
                case OBVIMEXChannelType.Analog:
                    break;
            }
        }        

        /// <summary>
        /// SamplesArray holds NumberOfAnalogSignals equal blocks of 8-byte doubles in machine
        /// order. Offset and the window are counted in samples, while addresses are counted in
        /// bytes.
        /// </summary>
        public void AnalogReadBytes(double Offset, ref byte[] SamplesArray)
        {
            ArrayList Samples_Decimated_array = new ArrayList();

            long signalPos;
            // Bytes per channel. A NumberOfAnalogSignals of 0 throws DivideByZeroException.
            long singleSignalLength = SamplesArray.Length / NumberOfAnalogSignals; //samples<==>byte                       
            // Doubles per channel, which Check uses as the available sample count. 8000 bytes per
            // channel give 1000 samples.
            Samples_number = (uint)(singleSignalLength / 8);
            
            // Every channel is processed, in buffer order.
            analogSignalsArray = new ArrayList(NumberOfAnalogSignals);
            
            for (int i = 0; i < NumberOfAnalogSignals; i++)
            {
                analogSignalsArray.Add(i);
            }

            // Check then replaces Samples_number with the window length.
            if (Check(Offset, Samples_number) == true)
            {
                bool control;
                control = Dec();

                if (control)
                {
                    // Dec already chose 2 on this path. Setting it again keeps
                    // AnalogDecimationDeltaT equal to DeltaTSamples.
                    Decimation_Factor = 2;
                    //numero di signals da decimare
                    for (int k = 0; k < NumberOfAnalogSignals; k++)
                    {
                        byte[] received_samples = new byte[Samples_number * 8];
                        double[] received_samples_double = new double[Samples_number];

                        // Start_samples is a sample index, so it is multiplied by 8 to get a byte
                        // offset.
                        signalPos = (int)AnalogSignalsArray[k] * singleSignalLength + Start_samples * 8;

                        // Copies Samples_number doubles' worth of bytes from the window start.
                        Array.Copy(SamplesArray, signalPos, received_samples, 0, received_samples.Length);

                        for (int i = 0; i < received_samples.Length / 8; i++)
                        {
                            received_samples_double[i] = BitConverter.ToDouble(received_samples, i * 8);
                        }
                        
                        Samples_Decimated_array.Add(received_samples_double);
                    }
                }
                else
                {
                    //dati da decimare per la visualizzazione delle forme d'onda                    
                    double[] tmp_samplesDec = new double[Decimation_Factor];
                 
                    // Window buffers reused across channels. A new output array is created for
                    // each channel.
                    byte[] received_samples = new byte[Samples_number * 8];
                    double[] received_samples_double = new double[Samples_number];

                    double[] samplesArray_decimated;

                    long samples_rest;
                    // Whole chunks and leftover doubles.
                    OutputBufferSize = (int)Math.DivRem(Samples_number, Decimation_Factor, out samples_rest);
                    bool direction = true;
                    
                    double minAnalogValue = 0;
                    double maxAnalogValue = 0;
                    int tmp_pos = 0;
                    
                    for (int k = 0; k < NumberOfAnalogSignals; k++)
                    {
                        // Byte position of the window in channel k's block.
                        signalPos = (int)AnalogSignalsArray[k] * singleSignalLength + Start_samples * 8;

                        Array.Copy(SamplesArray, signalPos, received_samples, 0, received_samples.Length);

                        for (int i = 0; i < received_samples.Length / 8; i++)
                        {
                            // Decodes each 8-byte group as a double in machine order.
                            received_samples_double[i] = BitConverter.ToDouble(received_samples, i * 8);
                        }

                        int j = 0;
                        tmp_pos = 0;
                        // Two doubles per chunk, plus one pair for the leftover.
                        if(samples_rest != 0)
                            samplesArray_decimated = new double[2 * (OutputBufferSize + 1)];
                        else
                            samplesArray_decimated = new double[2 * OutputBufferSize];

                        for (int i = 0; i < OutputBufferSize; i++)
                        {
                            // Takes the next chunk of doubles.
                            Array.Copy(received_samples_double, tmp_pos, tmp_samplesDec, 0, Decimation_Factor);
                            tmp_pos += Decimation_Factor;
                            //calcolo max e min                            
                            AnalogMaxMin(tmp_samplesDec, out maxAnalogValue, out minAnalogValue, out direction);

                            //assegnazione dei dati (non fanno parte dei DigitalNormalFreq)                            
                            if (direction == true)
                            {
                                samplesArray_decimated[j] = minAnalogValue;
                                j++;
                                samplesArray_decimated[j] = maxAnalogValue;
                                j++;
                            }
                            else
                            {
                                samplesArray_decimated[j] = maxAnalogValue;  
                                j++;
                                samplesArray_decimated[j] = minAnalogValue;
                                j++;
                            }

                        }

                        // The leftover doubles form a shorter final chunk.
                        if (samples_rest != 0)
                        {//bisogna utilizzare il resto
                            double[] resto = new double[samples_rest];
                            Array.Copy(received_samples_double, tmp_pos, resto, 0, samples_rest);
                            AnalogMaxMin(resto, out maxAnalogValue, out minAnalogValue, out direction);

                            //assegnazione dei dati
                            if (direction == true)
                            {
                                samplesArray_decimated[j] = minAnalogValue;
                                j++;
                                samplesArray_decimated[j] = maxAnalogValue;
                                j++;
                            }
                            else
                            {
                                samplesArray_decimated[j] = maxAnalogValue;
                                j++;
                                samplesArray_decimated[j] = minAnalogValue;
                                j++;
                            }
                        }

                        //alla fine si copia l'array nella lista di Array totale
                        Samples_Decimated_array.Add(samplesArray_decimated);

                    }
                    // Counts the leftover chunk so Dec sees the real output size next time.
                    if(samples_rest != 0)
                        OutputBufferSize = OutputBufferSize + 1;

                }

            }

            // Always published, even when Check failed. In that case the list is empty.
            Analog_Samples_Decimated_array = new ArrayList();
            Analog_Samples_Decimated_array = Samples_Decimated_array;
            //con metodo decimate divideremo per 2
            AnalogDecimationDeltaT = Decimation_Factor * DeltaTSamples / 2;
            // Absolute time of the first analog point.
            Analog_StartSamples = (Start_samples + Offset) * DeltaTSamples;
                        
        }

        #endregion

        /// <summary>
        /// Takes the byte at the cursor for each selected signal from a buffer holding numberOfPod
        /// * NumberOfDevice blocks, addressing blocks by signal number as NewReadBytes does.
        /// </summary>
        public bool ReadSignalsValueForPattern(ulong CursorPosition, ulong Offset, byte[] SamplesArray)
        {

            // Bytes per block. For example, 80000 bytes with 40 pods and 2 devices give 1000.
            ulong singleSignalLength = (ulong)(SamplesArray.Length / (NumberOfDevice * numberOfPod));
            
            // The cursor must lie in [Offset, Offset + block length). Checking CursorPosition >=
            // Offset first keeps the unsigned subtraction from wrapping.
            if (CursorPosition >= Offset && CursorPosition - Offset < singleSignalLength)
            {
                ArrayList temp;

                temp = new ArrayList();

                for (int i = 0; i < SignalsArray.Count; i++)
                {
                    // Signal number times block length, plus the cursor's offset in the block.
                    // With Offset 1000, cursor 1250 and signal 3 this gives 3000 + 250.
                    temp.Add(SamplesArray[((int)SignalsArray[i] * (long)singleSignalLength) + (long)(CursorPosition - Offset)]);
                }

                // Stores the values under the current type. A cursor outside the range leaves
                // every array unchanged.
                switch (SamplesType)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        Normal_CursorValue_array = new ArrayList();
                        Normal_CursorValue_array = temp;
                        break;

                    case OBVIMEXChannelType.Digital_HighSpeed:
                        Hispeed_CursorValue_array = new ArrayList();
                        Hispeed_CursorValue_array = temp;
                        break;

                    case OBVIMEXChannelType.Analog:
                        Analog_CursorValue_array = new ArrayList();
                        Analog_CursorValue_array = temp;
                        break;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Same check as ReadSignalsValueForPattern, for a buffer of selected signals only, as
        /// GetDecimatedSamples uses.
        /// </summary>
        public bool ReadSignalsValue(ulong CursorPosition, ulong Offset, byte[] SamplesArray)
        {
            // One equal block per selected signal. An empty SignalsArray throws
            // DivideByZeroException.
            ulong singleSignalLength = (ulong)(SamplesArray.Length / signalsArray.Count);
           
            // Unsigned arithmetic, so the >= test must come before the subtraction.
            if (CursorPosition >= Offset && CursorPosition - Offset < singleSignalLength)
            {
                ArrayList temp;

                temp = new ArrayList();

                for (ulong i = 0; i < (ulong)SignalsArray.Count; i++)
                {
                    // Blocks are addressed by position i. For example, with 1000-byte blocks, i =
                    // 2 and a relative cursor of 250 the index is 2250.
                    temp.Add(SamplesArray[i * singleSignalLength + (CursorPosition - Offset)]);
                }

                switch (SamplesType)
                {
                    case OBVIMEXChannelType.Digital_NormalFreq:
                        Normal_CursorValue_array = new ArrayList();
                        Normal_CursorValue_array = temp;
                        break;

                    case OBVIMEXChannelType.Digital_HighSpeed:
                        Hispeed_CursorValue_array = new ArrayList();
                        Hispeed_CursorValue_array = temp;
                        break;

                    case OBVIMEXChannelType.Analog:
                        Analog_CursorValue_array = new ArrayList();
                        Analog_CursorValue_array = temp;
                        break;
                }

                return true;
            }

            return false;
        }

        #region Analog

        /// <summary>
        /// Riceve in ingresso il buffer di campioni acquisito e controlla che il cursore sia nell'intervallo di disponibilità dei dati.                   
        /// </summary>
        /// <param name="CursorPosition">Split sul grafico, viene passata al metodo la posizione del cursore.</param>
        /// <param name="Offset">Indica le dimensioni di ciò che è già stato letto.</param>
        /// <param name="SamplesArray">Buffer contenente i campioni acquisiti dal campionatore.</param>
        /// <returns>Se la posizione del cursore è compresa nel range torna TRUE, FALSE in caso contrario.</returns>
        public bool ReadAnalogCursorValue(long CursorPosition, long Offset, byte[] SamplesArray)
        {       
            // Holds one 8-byte double while it is decoded.
            byte[] buffer = new byte[8];

            /// Analizza il buffer dei campioni e diide in base al numero di canali di analogici abilitati, 
            /// dando le dimensioni per singolo canale
            long singleSignalLength = SamplesArray.Length / NumberOfAnalogSignals;
            
            /// Controllo se il cursore è nel range di analisi              
            if (CursorPosition >= Offset && (CursorPosition - Offset) * 8 < singleSignalLength)
            {
                //leggo i valori analogici
                ArrayList temp;
                temp = new ArrayList();
                
                long pos;

                for (long i = 0; i < NumberOfAnalogSignals; i++)
                {
                    // Channel block start plus the cursor's byte offset. For example, with
                    // 8000-byte blocks, channel 1 and a relative cursor of 10, pos = 8080.
                    pos = (i * singleSignalLength) + (CursorPosition - Offset) * 8;
                    Array.Copy(SamplesArray, (int)pos, buffer, 0, buffer.Length);
                    // Decoded in machine order, the same form that ReadDoubleTextFile and
                    // AnalogReadBytes use.
                    temp.Add(BitConverter.ToDouble(buffer, 0));
                }

                Analog_CursorValue_array = new ArrayList();
                // Cursor values are written only for analog, whatever SamplesType is set to.
                Analog_CursorValue_array = temp;
                return true;
            }
            
            // A cursor outside the loaded range leaves Analog_CursorValue_array unchanged.
            return false;
        }

        #endregion

    }
}
