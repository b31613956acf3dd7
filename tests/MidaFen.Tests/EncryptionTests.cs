/*
 * Checks the round trip of an export-style line. The ciphertext must hide the plain text and
 * contain no newline. Key "255" must restore the line, and key "256" must not.
 */
using MidaFen;
using Xunit;

namespace MidaFen.Tests
{
    public class EncryptionTests
    {
        [Fact]
        public void ExportLineComesBackWithTheSameKeyOnly()
        {
            string zeile = "4711%Lüftung Halle 3%0,88%";
            string verschluesselt = Encryption.EncryptString(zeile, "255");

            Assert.DoesNotContain("Lüftung", verschluesselt);
            Assert.DoesNotContain("\n", verschluesselt);
            Assert.Equal(zeile, Encryption.DecryptString(verschluesselt, "255"));
            string mitFalschemSchluessel;
            // A wrong key may either throw or yield other text, and both count as not restoring
            // the line.
            try { mitFalschemSchluessel = Encryption.DecryptString(verschluesselt, "256"); }
            catch (System.Security.Cryptography.CryptographicException) { mitFalschemSchluessel = null; }
            Assert.NotEqual(zeile, mitFalschemSchluessel);
        }
    }
}
