/*
 * Serializable holder for a list of compatibility properties, created empty so callers can add
 * entries straight away.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace MelleVex.Instruments.OBVIMEX.Classes
{
    [Serializable]
    public class Group_Class
    {
        List<CompatibilityProperty_type> compatibilityList;

        public List<CompatibilityProperty_type> CompatibilityList
        {
            get { return this.compatibilityList; }
            set { this.compatibilityList = value; }
        }

        public Group_Class()
        {
            compatibilityList = new List<CompatibilityProperty_type>();
        }
    }
}
