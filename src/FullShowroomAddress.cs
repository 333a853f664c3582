/*
 * Holds a showroom's postal address and map position as eight string values with no behaviour;
 * every property passes straight through to its own private field, so an unset value stays null
 * and any text, including an empty or malformed one, is stored exactly as given.
 */
namespace Obsalin
{
    public class FullShowroomAddress
    {
        /// <summary>
        /// Backing fields carry DebuggerBrowsable Never so the debugger lists only the public
        /// properties rather than showing each value twice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string pincodeValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine1Value;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string addressLine2Value;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string localityValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cityValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string stateValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string latitudeValue;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string longitudeValue;

        /// <summary>
        /// Pincode is a string, so a code with leading zeros keeps them; its capital P differs from
        /// the lower-case names of the other properties, and the names as written are the keys a
        /// serializer such as Newtonsoft.Json uses by default.
        /// </summary>
        public string Pincode
        {
            get
            {
                return this.pincodeValue;
            }
            set
            {
                this.pincodeValue = value;
            }
        }

        public string addressLine1
        {
            get
            {
                return this.addressLine1Value;
            }
            set
            {
                this.addressLine1Value = value;
            }
        }

        public string addressLine2
        {
            get
            {
                return this.addressLine2Value;
            }
            set
            {
                this.addressLine2Value = value;
            }
        }

        public string locality
        {
            get
            {
                return this.localityValue;
            }
            set
            {
                this.localityValue = value;
            }
        }

        public string city
        {
            get
            {
                return this.cityValue;
            }
            set
            {
                this.cityValue = value;
            }
        }

        public string state
        {
            get
            {
                return this.stateValue;
            }
            set
            {
                this.stateValue = value;
            }
        }

        /// <summary>
        /// Latitude and longitude are kept as text, not numbers, so no parsing, culture-specific
        /// decimal handling or range check happens here; a caller that needs numeric coordinates
        /// must convert them itself.
        /// </summary>
        public string latitude
        {
            get
            {
                return this.latitudeValue;
            }
            set
            {
                this.latitudeValue = value;
            }
        }

        public string longitude
        {
            get
            {
                return this.longitudeValue;
            }
            set
            {
                this.longitudeValue = value;
            }
        }
    }
}
