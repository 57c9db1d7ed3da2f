/*
 * Describes one ZjCsMx record for XmlSerializer, with scalar values as attributes and
 * SafetyFeeDetail entries as child elements. Amount is stored as given, not derived from CalcBase
 * and Rate.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace com.zc.dto.Settlement
{
    [XmlType("ZjCsMx")]
    public class LumpSumMeasureItem
    {
        /// <summary>
        /// Index is text, so sorting by it is lexical: "10" comes before "2".
        /// </summary>
        private string index;

        [XmlAttribute("Xh")]
        public string Index
        {
            get { return index; }
            set { index = value; }
        }

        private string code;

        [XmlAttribute("Bm")]
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string name;

        [XmlAttribute("Mc")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Double attributes are written with invariant formatting; a missing one reads back as 0,
        /// and a non-numeric one makes deserialization throw.
        /// </summary>
        private double calcBase;

        [XmlAttribute("Js")]
        public double CalcBase
        {
            get { return calcBase; }
            set { calcBase = value; }
        }

        private string calcBasis;

        [XmlAttribute("Jsjc")]
        public string CalcBasis
        {
            get { return calcBasis; }
            set { calcBasis = value; }
        }

        private double rate;

        [XmlAttribute("Fl")]
        public double Rate
        {
            get { return rate; }
            set { rate = value; }
        }

        private double amount;

        [XmlAttribute("Je")]
        public double Amount
        {
            get { return amount; }
            set { amount = value; }
        }


        private string category;

        [XmlAttribute("Xmlb")]
        public string Category
        {
            get { return category; }
            set { category = value; }
        }

        private List<SafetyFeeDetail> safetyFeeDetails;

        /// <summary>
        /// Each list entry is written as its own AqwmfMx element directly under the item, with no
        /// wrapping element; a null list writes none.
        /// </summary>
        [XmlElement("AqwmfMx")]
        public List<SafetyFeeDetail> SafetyFeeDetails
        {
            get { return safetyFeeDetails; }
            set { safetyFeeDetails = value; }
        }
    }

}
