/*
 * Runs a visible countdown on the observing menu item with two Windows Forms timers that share
 * static state. A one-second timer redraws the label as its Tag plus the remaining seconds. A
 * second timer fires once after the full period and clears the running flag. On its first tick
 * after that, the one-second timer ends the cooldown: it restores the label, re-enables the item
 * and resets FendaTroStateOperations.isObsOnCooldown.
 */
using System;
using System.Windows.Forms;

namespace FendaTro
{
    class FendaTroCooldownOperations
    {
        private static bool obsCooldownRunning = false; private static int obsCooldownTime = 0;

        public static void StartObservingCooldown(int seconds)
        {
            ToolStripMenuItem observingBtn = FrmClient.formClient.ObservingState;

            if (observingBtn != null)
            {
                obsCooldownRunning = true;
                obsCooldownTime = seconds;
                FendaTroStateOperations.isObsOnCooldown = true;

                observingBtn.Text = string.Format("{0} ({1})", observingBtn.Tag, obsCooldownTime);

                // Cooldown timer
                Timer observingTimer = new Timer();
                observingTimer.Tick -= new EventHandler(ObservingTimerAction);
                observingTimer.Tick += new EventHandler(ObservingTimerAction);
                observingTimer.Interval = 1000;
                observingTimer.Enabled = true;
                observingTimer.Start();

                // Complete timer
                Timer observingCompleteTimer = new Timer();
                observingCompleteTimer.Tick -= new EventHandler(ObservingTimerComplete);
                observingCompleteTimer.Tick += new EventHandler(ObservingTimerComplete);
                // seconds must be at least 1, because Interval rejects values below 1, and both
                // flags are already set by this point.
                observingCompleteTimer.Interval = seconds * 1000;
                observingCompleteTimer.Enabled = true;
                observingCompleteTimer.Start();

            }
        }

        private static void ObservingTimerComplete(object sender, EventArgs e)
        {
            if (sender is Timer currentTimer)
            {
                obsCooldownRunning = false;

                currentTimer.Stop();
                currentTimer.Enabled = false;
                currentTimer.Dispose();
            }
        }

        private static void ObservingTimerAction(object sender, EventArgs e)
        {
            ToolStripMenuItem observingBtn = FrmClient.formClient.ObservingState;

            if (sender is Timer currentTimer && observingBtn != null)
            {
                if (obsCooldownRunning == false)
                {
                    currentTimer.Stop();
                    currentTimer.Enabled = false;
                    currentTimer.Dispose();

                    observingBtn.Text = observingBtn.Tag.ToString();
                    observingBtn.Enabled = true;

                    FendaTroStateOperations.isObsOnCooldown = false;
                }
                else
                {
                    // The guard stops the count at 0. With seconds = 3 the label reads (2), (1),
                    // (0), and it can stay at (0) until the first tick after the completion timer
                    // clears the running flag.
                    if (obsCooldownTime > 0)
                    {
                        observingBtn.Text = string.Format("{0} ({1})", observingBtn.Tag, --obsCooldownTime);
                    }
                }
            }
        }
    }
}
