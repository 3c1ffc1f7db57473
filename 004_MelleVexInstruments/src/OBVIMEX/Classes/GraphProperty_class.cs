/*
 * Holds the display settings for a signal graph as a serializable object: transition mode,
 * background and grid colors, signal and row heights, cursor-label and scale precision, marker
 * display and trigger-line appearance. The constructor fills in defaults and takes the background
 * color from the AWG4000 application settings. After that, each property just stores and returns
 * its field, with no checks or side effects.
 */
using System;
using System.Drawing;
using MelleVex.Instruments.AWG4000.Properties;
namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable()]    
    public class GraphProperty_class
    {
        #region **** VARIABLES ****
        private int signalDy;
        private TransitionMode_type transitionMode;
        private Color backgroundColor;

        private bool majorGridVisible;
        private Color majorGridColor;
        private bool minorGridVisible;
        private Color minorGridColor;

        private int rowHeigth;

        private bool xCursorLabelVisible;
        private int xCursorLabelPrecision;

        private int xScalePrecision;




        private byte method;

        private bool markerDisplay;
        private bool triggerLineVisible;
        private Color triggerLineColor;
        private byte triggerLineStyle;

        

        #endregion
        #region **** CONSTRUCTOR ****

        /// <summary>
        /// Some defaults go through properties and others set fields directly, but both store the
        /// same value because the setters only assign. The background color is read from
        /// Settings.Default when the object is built, so a later change to that setting does not
        /// reach instances that already exist.
        /// </summary>
        public GraphProperty_class()
        {
            TransitionMode = TransitionMode_type.Vertical;
            BackgroundColor = MelleVex.Instruments.AWG4000.Properties.Settings.Default.ColorGraphBack;
            SignalDy =  10;

            MajorGridColor = Color.Green;
            // Both grids start hidden even though their colors are preset, so switching visibility
            // on is enough to draw them in green and green-yellow.
            MajorGridVisible = false;
            MinorGridColor = Color.GreenYellow;
            MinorGridVisible = false;

            RowHeigth = 20;

            XCursorLabelVisible = true;
            
            // The cursor label and the x scale both default to a precision of 3. The two values
            // are independent, and no range is enforced on either one.
            xCursorLabelPrecision = 3;
            

            xScalePrecision = 3;

          
            // Method is a raw byte that nothing in this class interprets, so its values mean only
            // what the readers of this property take them to mean.
            method = 0; 
            
            markerDisplay = true;
           

            triggerLineVisible = true;
            triggerLineColor = Color.Red;
            // The trigger line style is kept as a raw byte that starts at 2, so any value from 0
            // to 255 is accepted.
            triggerLineStyle = 2;
        }
        #endregion
        #region *** PROPERTIES ***

        /// <summary>
        /// Background Graph Color
        /// </summary>
        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; }
        }
        /// <summary>
        /// transition Mode between two states
        /// </summary>
        public TransitionMode_type TransitionMode
        {
            get { return transitionMode; }
            set { transitionMode = value; }
        }
        /// <summary>
        /// Signal height
        /// </summary>
        public int SignalDy
        {
            get { return signalDy; }
            set { signalDy = value; }
        }

        public bool MajorGridVisible
        {
            get { return majorGridVisible; }
            set { majorGridVisible = value; }
        }
        public Color MajorGridColor
        {
            get { return majorGridColor; }
            set { majorGridColor = value; }
        }
        public bool MinorGridVisible
        {
            get { return minorGridVisible; }
            set { minorGridVisible = value; }
        }
        public Color MinorGridColor
        {
            get { return minorGridColor; }
            set { minorGridColor = value; }
        }
        public int RowHeigth
        {
            get { return rowHeigth; }
            set { rowHeigth = value; }
        }
        public bool XCursorLabelVisible
        {
            get { return xCursorLabelVisible; }
            set { xCursorLabelVisible = value; }
        }
        public int XCursorLabelPrecision
        {
            get { return xCursorLabelPrecision; }
            set { xCursorLabelPrecision = value; }
        }
        public int XScalePrecision
        {
            get { return xScalePrecision; }
            set { xScalePrecision = value; }
        }
        
        
        /// <summary>
        /// method
        /// </summary>
        public byte Method
        {
            get { return method; }
            // The setter only assigns the value; changing the method raises no notification and
            // runs no validation.
            set
            {
                method = value;
                
            }
        }
        public bool MarkerDisplay
        {
            get { return markerDisplay; }
            set { markerDisplay = value; }
        }
        public bool TriggerLineVisible
        {
            get { return triggerLineVisible; }
            set { triggerLineVisible = value; }
        }
        public Color TriggerLineColor
        {
            get { return triggerLineColor; }
            set { triggerLineColor = value; }
        }
        public byte TriggerLineStyle
        {
            get { return triggerLineStyle; }
            set { triggerLineStyle = value; }
        }
        #endregion
    }
}
