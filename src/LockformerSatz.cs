/*
 * Holds one record of text values: seven scalar strings (fitting number, position number,
 * quantitiy, comment text, flags, joint and gauge) and seven string arrays (offset, cheek,
 * wrapper, throat, length, radius and angle). Each value is kept exactly as set, with no parsing
 * or checking, and every property simply reads or replaces its backing field.
 */
using System;

namespace MidaFen
{
    public class LockformerSatz
    {
        /// <summary>
        /// Each array starts with six null slots; a setter can replace it with an array of any
        /// length, or null, because nothing checks the size.
        /// </summary>
        private string[] offset = new string[6];
        private string[] cheek = new string[6];
        private string[] wrapper = new string[6];
        private string[] throat = new string[6];
        private string[] length = new string[6];
        private string[] radius = new string[6];
        private string[] angle = new string[6];

        private string fittingNumber;
        private string positionNumber;
        /// <summary>
        /// The quantity is stored as text, so callers must parse it before using it as a number.
        /// </summary>
        private string quantitiy;
        private string commenttext;
        private string flags;

        private string joint;
        private string gauge;

        public string Flags
        {
            get { return flags; }
            set { flags = value; }
        }
        public string Commenttext
        {
            get { return commenttext; }
            set { commenttext = value; }
        }
        public string Quantitiy
        {
            get { return quantitiy; }
            set { quantitiy = value; }
        }
        public string PositionNumber
        {
            get { return positionNumber; }
            set { positionNumber = value; }
        }
        public string FittingNumber
        {
            get { return fittingNumber; }
            set { fittingNumber = value; }
        }
        public string Gauge
        {
            get { return gauge; }
            set { gauge = value; }
        }

        public string Joint
        {
            get { return joint; }
            set { joint = value; }
        }


        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing to Offset[i] changes
        /// this object. The six array properties below work the same way.
        /// </summary>
        public string[] Offset
        {
            get { return offset; }
            set { offset= value; }
        }
        public string[] Cheek
        {
            get { return cheek; }
            set { cheek = value; }
        }
        public string[] Wrapper
        {
            get { return wrapper; }
            set { wrapper = value; }
        }
        public string[] Throat
        {
            get { return throat; }
            set { throat = value; }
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
    }
}
