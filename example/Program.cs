/*
 * Prints one line for each of the resources named in Main: thirteen bitmaps with their pixel width
 * and height, then six sound streams with their length in bytes. Each property is read once,
 * through a helper that takes the name from nameof. A resource that cannot be read stops the run
 * with an exception.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using Chess.Properties;

namespace Chess.Example
{
    // Takes each image and sound of Chess.Properties.Resources as the game would.
    // The sounds are loaded, not played: with no sound card, Mono's player waits for ever.
    internal static class Program
    {
        private static void Main()
        {
            Show(nameof(Resources.WKing), Resources.WKing);
            Show(nameof(Resources.WQueen), Resources.WQueen);
            Show(nameof(Resources.WRook), Resources.WRook);
            Show(nameof(Resources.WBishop), Resources.WBishop);
            Show(nameof(Resources.WKnight), Resources.WKnight);
            Show(nameof(Resources.WPawn), Resources.WPawn);
            Show(nameof(Resources.BKing), Resources.BKing);
            Show(nameof(Resources.BQueen), Resources.BQueen);
            Show(nameof(Resources.BRook), Resources.BRook);
            Show(nameof(Resources.BBishop), Resources.BBishop);
            Show(nameof(Resources.BKnight), Resources.BKnight);
            Show(nameof(Resources.BPawn), Resources.BPawn);
            Show(nameof(Resources.AvailableMoveDot), Resources.AvailableMoveDot);

            Load(nameof(Resources.Move), Resources.Move);
            Load(nameof(Resources.Capture), Resources.Capture);
            Load(nameof(Resources.Castle), Resources.Castle);
            Load(nameof(Resources.Check), Resources.Check);
            Load(nameof(Resources.IllegalMove), Resources.IllegalMove);
            Load(nameof(Resources.GameOver), Resources.GameOver);
        }

        /// <summary>
        /// Reading Width and Height needs a real bitmap, so an unreadable image fails here or at
        /// its getter in Main.
        /// </summary>
        private static void Show(string name, Bitmap image)
        {
            Console.WriteLine($"{name} {image.Width}x{image.Height}");
        }

        private static void Load(string name, Stream sound)
        {
            // Load throws if the stream is not a wave file it can parse, so a sound that fails
            // prints no line.
            new SoundPlayer(sound).Load();
            // The byte count is printed only after Load has succeeded.
            Console.WriteLine($"{name} {sound.Length} bytes");
        }
    }
}
