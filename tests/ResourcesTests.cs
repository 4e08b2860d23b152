/*
 * Checks the generated Resources class. The thirteen images must have positive sizes. The six
 * sounds must begin with a wave header and load into a SoundPlayer. A culture with no resources of
 * its own must still yield an image and a sound.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using Chess.Properties;
using Xunit;

namespace Chess.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryImageIsABitmap()
        {
            Bitmap[] images =
            {
                Resources.WKing, Resources.WQueen, Resources.WRook, Resources.WBishop, Resources.WKnight, Resources.WPawn,
                Resources.BKing, Resources.BQueen, Resources.BRook, Resources.BBishop, Resources.BKnight, Resources.BPawn,
                Resources.AvailableMoveDot,
            };
            Assert.All(images, image => Assert.True(image.Width > 0 && image.Height > 0));
        }

        [Fact]
        public void EverySoundIsAWaveThatASoundPlayerLoads()
        {
            Stream[] sounds =
            {
                Resources.Move, Resources.Capture, Resources.Castle, Resources.Check, Resources.IllegalMove, Resources.GameOver,
            };
            Assert.All(sounds, sound =>
            {
                // A wave file starts with the "RIFF" tag, a four-byte size, then "WAVE", so twelve
                // bytes hold both tags: bytes 0 to 3 and 8 to 11.
                var header = new byte[12];
                sound.Read(header, 0, header.Length);
                Assert.Equal("RIFF", Encoding.ASCII.GetString(header, 0, 4));
                Assert.Equal("WAVE", Encoding.ASCII.GetString(header, 8, 4));
                // Rewinding hands the player the stream from its start, not from byte 12.
                sound.Position = 0;
                new SoundPlayer(sound).Load();
            });
        }

        [Fact]
        public void ACultureWithoutResourcesFallsBackToTheNeutralOnes()
        {
            Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
            try
            {
                Assert.NotNull(Resources.WKing);
                Assert.NotNull(Resources.Move);
            }
            finally
            {
                // Culture is static and shared by every test, so the finally resets it even when
                // an assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
