/*
 * Holds one user image as four mutable values with no logic: each public property reads and writes
 * its own private field, so nothing is checked, converted or derived on the way in or out.
 */
namespace Obsalin
{
    public class FullUserImages
    {
        /// <summary>
        /// The Never attribute on each backing field hides it in the debugger's variable view, so
        /// only the properties appear there and each value is not shown twice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string externalId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int imageHeight;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long imageId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string imageUrl;
        public string external_id
        {
            get
            {
                return externalId;
            }
            set
            {
                externalId = value;
            }
        }
        public int height
        {
            get
            {
                return imageHeight;
            }
            set
            {
                imageHeight = value;
            }
        }
        public long id
        {
            get
            {
                return imageId;
            }
            set
            {
                imageId = value;
            }
        }
        public string url
        {
            get
            {
                return imageUrl;
            }
            set
            {
                imageUrl = value;
            }
        }
    }
}
