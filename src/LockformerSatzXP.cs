/*
 * Holds the settings of one part as plain text values and text arrays, with no checks or
 * conversions: every property reads or writes its backing field directly, and the constructor does
 * nothing beyond the field initialisers. The arrays go in and out by reference, so whoever fills
 * an instance and whoever reads it share the same arrays.
 */
using System;

namespace MidaFen
{
    /// <summary>
    /// Settings of one part for the newer Lockformer format: the twin of LockformerSatz with the
    /// dimensions per section 1..6 (index 0 stays unused), the joints 1..4, the seams and the burn and
    /// vane settings. FirmacKanal marks a straight duct that goes to the Firmac line instead.
    /// </summary>
    public class LockformerSatzXP
    {
        /// <summary>
        /// Each section array starts with seven null entries so a section can be addressed by its
        /// number directly; the setters below replace the whole array, so after an assignment the
        /// length is whatever the caller passed, and indexing by section number can then go out of
        /// range.
        /// </summary>
        private string[] offset = new string[7];
        private string[] dimensionD = new string[7];
        private string[] dimensionW = new string[7];
        private string[] dimensionS = new string[7];
        private string[] length = new string[7];
        private string[] radius = new string[7];
        private string[] angle = new string[7];
        /// <summary>
        /// Five entries, so the highest joint number, 4, is still a valid index.
        /// </summary>
        private string[] joint = new string[5];
        /// <summary>
        /// The scalar settings, gauge and quantity included, are kept as text and stay null until
        /// assigned.
        /// </summary>
        private string fittingNumber;
        private string positionNumber;
        private string quantitiy;
        private string commenttext;
        private string flags;
        private string gauge;
        private string burn;
        private string vANE;
        private string gSeam;
        private string lSeam;
        private string sSeam;
        private string tSeam;
        private string bemerkungsZeile;
        /// <summary>
        /// Defaults to false, so a part is not marked for the Firmac line unless this is set.
        /// </summary>
        private bool firmacKanal;

        /// <summary>
        /// Returns the array itself, not a copy, so writing Offset[2] through this getter changes
        /// this instance; the same holds for every array property.
        /// </summary>
        public string[] Offset
        {
            get { return offset; }
            set { offset = value; }
        }
        public string[] DimensionD
        {
            get { return dimensionD; }
            set { dimensionD = value; }
        }
        public string[] DimensionW
        {
            get { return dimensionW; }
            set { dimensionW = value; }
        }
        public string[] DimensionS
        {
            get { return dimensionS; }
            set { dimensionS = value; }
        }
        public string[] Length
        {
            get { return length; }
            set { length = value; }
        }
        public string[] Radius
        {
            get { return radius; }
            set { radius = value; }
        }
        public string[] Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        public string[] Joint
        {
            get { return joint; }
            set { joint = value; }
        }
        public string FittingNumber
        {
            get { return fittingNumber; }
            set { fittingNumber = value; }
        }
        public string PositionNumber
        {
            get { return positionNumber; }
            set { positionNumber = value; }
        }
        public string Quantitiy
        {
            get { return quantitiy; }
            set { quantitiy = value; }
        }
        public string Commenttext
        {
            get { return commenttext; }
            set { commenttext = value; }
        }
        public string Flags
        {
            get { return flags; }
            set { flags = value; }
        }
        public string Gauge
        {
            get { return gauge; }
            set { gauge = value; }
        }
        public string Burn
        {
            get { return burn; }
            set { burn = value; }
        }
        public string VANE
        {
            get { return vANE; }
            set { vANE = value; }
        }
        public string GSeam
        {
            get { return gSeam; }
            set { gSeam = value; }
        }
        public string LSeam
        {
            get { return lSeam; }
            set { lSeam = value; }
        }
        public string SSeam
        {
            get { return sSeam; }
            set { sSeam = value; }
        }
        public string TSeam
        {
            get { return tSeam; }
            set { tSeam = value; }
        }
        public string BemerkungsZeile
        {
            get { return bemerkungsZeile; }
            set { bemerkungsZeile = value; }
        }
        public bool FirmacKanal
        {
            get { return firmacKanal; }
            set { firmacKanal = value; }
        }

        /// <summary>
        /// Leaves the defaults: seven-entry section arrays and a five-entry joint array, all with
        /// null entries, null strings and FirmacKanal false.
        /// </summary>
        public LockformerSatzXP()
        {
        }
    }
}
