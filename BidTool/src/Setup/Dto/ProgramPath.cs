/*
 * Holds twelve string settings behind plain get/set properties, with no validation, parsing or
 * defaults, so every value is null until a caller assigns it and is read back exactly as stored.
 * The class has no XML serialization attributes and no access modifier, so it is internal and
 * visible only inside its own assembly.
 */
namespace Setup.Dto
{
    class ProgramPath
    {
        /// <summary>
        /// Each backing field pairs with exactly one property below, and each property reads and
        /// writes only its own field, so no state is shared between properties.
        /// </summary>
        private string cajr;
        private string sdcaqd;
        private string sdcaqz;
        private string bjcaqd;
        private string bjcaqz;
        private string sncaqd;
        private string sncaqz;
        private string twcxqd;
        private string twcxzs;
        private string twcxqz;
        private string zbdw;
        private string getipurl;

        public string Cajr
        {
            get { return cajr; }
            set { cajr = value; }
        }

        public string SafetyDayStart
        {
            get { return sdcaqd; }
            set { sdcaqd = value; }
        }

        public string SafetyDayEnd
        {
            get { return sdcaqz; }
            set { sdcaqz = value; }
        }

        public string SafetyBaselineStart
        {
            get { return bjcaqd; }
            set { bjcaqd = value; }
        }

        public string SafetyBaselineEnd
        {
            get { return bjcaqz; }
            set { bjcaqz = value; }
        }

        public string SafetyYearStart
        {
            get { return sncaqd; }
            set { sncaqd = value; }
        }

        public string SafetyYearEnd
        {
            get { return sncaqz; }
            set { sncaqz = value; }
        }

        public string ReviewStart
        {
            get { return twcxqd; }
            set { twcxqd = value; }
        }

        public string ReviewRevision
        {
            get { return twcxzs; }
            set { twcxzs = value; }
        }

        public string ReviewEnd
        {
            get { return twcxqz; }
            set { twcxqz = value; }
        }

        public string GeneralContractor
        {
            get { return zbdw; }
            set { zbdw = value; }
        }

        /// <summary>
        /// Like the other properties, this is a raw string, and nothing here checks that it is a
        /// well-formed URL.
        /// </summary>
        public string GetIpUrl
        {
            get { return getipurl; }
            set { getipurl = value; }
        }
    }
}
