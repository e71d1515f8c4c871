using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FendaTro
{
    /// <summary>
    /// Bingo mode, on while the user is in the BINGO_GAME_ROOM_NAME room: the logo at the top of
    /// the right panel is swapped for a drawn bingo ball showing the last ball called, e.g. "B-12".
    /// </summary>
    internal static class FendaTroBingoOperations
    {
        public static bool isBingoModeEnabled = false;

        /// <summary>
        /// The logo shown before bingo mode, put back by ExitBingoMode.
        /// </summary>
        private static Image savedLogo;

        public static void EnterBingoMode()
        {
            PictureBox logo = FrmClient.formClient.SmallLogo;

            if (logo == null)
            {
                FendaTroNotificationOperations.ShowLogNotification("[EnterBingoMode]: The logo control could not be resolved!");
                return;
            }

            savedLogo = logo.Image;
            isBingoModeEnabled = true;
            FendaTroUtilityOperations.UpdateLogoImage(DrawBingoBall("BINGO"));
        }

        /// <summary>
        /// Balls that arrive outside bingo mode are only logged.
        /// </summary>
        public static void UpdateBingoBall(string ball)
        {
            if (!isBingoModeEnabled)
            {
                FendaTroNotificationOperations.ShowLogNotification("[UpdateBingoBall]: Bingo ball " + ball + " ignored outside bingo mode.");
                return;
            }

            FendaTroUtilityOperations.UpdateLogoImage(DrawBingoBall(ball));
        }

        public static void ExitBingoMode()
        {
            if (isBingoModeEnabled)
            {
                isBingoModeEnabled = false;
                FendaTroUtilityOperations.UpdateLogoImage(savedLogo as Bitmap);
            }
        }

        /// <summary>
        /// A white ball with a SpecialColor ring and the text in its centre, the size of the logo.
        /// </summary>
        private static Bitmap DrawBingoBall(string text)
        {
            Bitmap image = new Bitmap(250, 130);
            Rectangle ball = new Rectangle(65, 5, 120, 120);

            using (Graphics graphics = Graphics.FromImage(image))
            using (Pen ring = new Pen(ColorTranslator.FromHtml(global::FendaTro.Properties.Settings.Default.SpecialColor), 8))
            using (Font font = new Font("Segoe UI", 20F, FontStyle.Bold))
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillEllipse(Brushes.White, ball);
                graphics.DrawEllipse(ring, ball);
                graphics.DrawString(text, font, Brushes.Black, ball, centre);
            }
            return image;
        }
    }
}
