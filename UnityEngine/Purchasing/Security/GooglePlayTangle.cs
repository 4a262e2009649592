/*
 * Decodes a fixed Base64 string into bytes once, then returns whatever a helper derives from those
 * bytes, an order table and a key.
 */
namespace UnityEngine.Purchasing.Security {
    public class GooglePlayTangle {
        public GooglePlayTangle() {}
        public static byte[] Data() {
            if (!IsPopulated) {
                return null;
            }
            return Obfuscator.DeObfuscate(data, order, key);
        }
        /// <summary>
        /// Decoding runs during type initialization, so a malformed string would make the first use
        /// of the class throw.
        /// </summary>
        private static byte[] data = System.Convert.FromBase64String("GooglePlayPublicKeyPlaceholder==");
        private static int[] order = new int[] { 8,11,10,4,5,12,9,10,13,10,12,13,12,13,14 };
        private static int key = 103;
        public static readonly bool IsPopulated = true;
    }
}
