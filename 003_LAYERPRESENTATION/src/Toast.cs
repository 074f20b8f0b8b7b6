/*
 * Shows a short-lived notification window near the bottom-right corner of a host form. It fades
 * and slides the window in, holds it for a chosen time, then fades it out and disposes it.
 * MakeToast builds a borderless, topmost, initially transparent form and chains three Windows
 * Forms timers. Each timer's Tick handler stops that timer and creates the next one, so the phases
 * run in order on the UI thread. The method returns as soon as the first timer starts, and all
 * three handlers share the captured form.
 */
using System.Windows.Forms;
using System.Drawing;
using LAYER_DATES;

namespace LAYER_PRESENTATION
{
    /// <summary>
    /// Toast message for winform
    /// </summary>
    public static class Toast
    {
        #region Methods
        /// <summary>
        /// make a toast message
        /// </summary>
        /// <param name="host"> Host form</param>
        /// <param name="title"> Title of toast</param>
        /// <param name="message">Main Message</param>
        /// <param name="duration"> on screen duration mood for toast </param>
        public static void MakeToast(Form host, string title, string message, ToastDuration duration)
        {
            // Opacity starts at 0 so the form is invisible when first shown, and the fade-in timer
            // raises it; the Manual start position lets the computed Location take effect.
            Form form_toast =
                new Form
                {
                    Opacity = 0,
                    AutoSize = true,
                    Size = new System.Drawing.Size(350, 85),
                    Padding = new Padding(5),
                    BackColor = SystemColors.Control,
                    FormBorderStyle = FormBorderStyle.None,
                    StartPosition = FormStartPosition.Manual,
                    ShowInTaskbar = false,
                    TopMost = true,
                };
            // The host's Bounds places the toast 10 px in from the host's right edge and 20 px
            // above its bottom edge.
            form_toast.Location = new System.Drawing.Point(host.Bounds.Right - form_toast.Width - 10, host.Bounds.Bottom - form_toast.Height - 20);

            // A null or empty title or message skips that label, and the message label docks Fill
            // so it takes whatever space the title leaves.
            if (!string.IsNullOrEmpty(title))
            {
                Label titleLabel = new Label
                {
                    Text = title,
                    Font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold),
                    ForeColor = Util.ParseHTMLColor("#3B444B"),
                    TextAlign = ContentAlignment.MiddleRight,
                    Dock = DockStyle.Top,
                    Margin = new Padding(1),
                    AutoEllipsis = true
                };
                form_toast.Controls.Add(titleLabel);

            }
            if (!string.IsNullOrEmpty(message))
            {
                Label messageLabel = new Label
                {
                    Text = message,
                    Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Regular),
                    ForeColor = SystemColors.GrayText,
                    TextAlign = ContentAlignment.MiddleRight,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(1),
                    AutoEllipsis = true
                };
                form_toast.Controls.Add(messageLabel);

            }

            Panel accentBar = new Panel
            {
                Size = new System.Drawing.Size(5, 100),
                Dock = DockStyle.Left,
                BackColor = SystemColors.Highlight
            };
            form_toast.Controls.Add(accentBar);
            // Sent to the back, as docking runs from the back, so the bar claims the left edge before
            // the labels dock.
            accentBar.SendToBack();

            form_toast.Show();

            int toastFadeInDuration = 200;
            // The ToastDuration value is used directly as the hold time in milliseconds.
            int toastOnScreenDuration = (int)duration;
            int toastFadeOutDuration = 1000;

            int locationChangeAmount = 20;
            int animationFPS = 30;

            // Integer math makes 1000 / 30 a 33 ms interval.
            Timer fadeInTimer = new Timer { Interval = 1000 / animationFPS, Enabled = true };
            // Integer division makes 200 / 30 six ticks, so the step is 100 / 6 ≈ 16.7, which
            // becomes about 0.167 opacity per tick after the division by 100 below.
            float opacityFadeInChangeSpeed = (float)100 / (toastFadeInDuration / animationFPS);
            // 20 / 6 gives 3 pixels of upward slide per tick.
            int locationChangeSpeed = locationChangeAmount / (toastFadeInDuration / animationFPS);
            // Drops the form by the slide distance so that the ticks move it back up while it
            // fades in.
            form_toast.Top += locationChangeAmount;
            fadeInTimer.Tick += (ts, te) =>
            {
                form_toast.Opacity += opacityFadeInChangeSpeed / 100;
                form_toast.Top -= locationChangeSpeed;
                // The hold phase starts only once the form reaches full opacity.
                if (form_toast.Opacity >= 1)
                {
                    fadeInTimer.Stop();
                    fadeInTimer.Enabled = false;

                    // This timer fires once, because its first Tick stops it.
                    Timer waitingTimer = new Timer { Interval = toastOnScreenDuration, Enabled = true };
                    waitingTimer.Tick += (wts, wte) =>
                    {
                        waitingTimer.Stop();
                        waitingTimer.Enabled = false;

                        Timer fadeOutTimer = new Timer { Interval = 1000 / animationFPS, Enabled = true };
                        // 1000 / 30 is 33 ticks, so each tick removes about 0.0303 opacity,
                        // roughly one second of fade.
                        float opacityFadeOutChangeSpeed = (float)100 / (toastFadeOutDuration / animationFPS);
                        fadeOutTimer.Tick += (fots, fote) =>
                        {
                            form_toast.Opacity -= opacityFadeOutChangeSpeed / 100;
                            if (form_toast.Opacity <= 0)
                            {
                                fadeOutTimer.Stop();
                                fadeOutTimer.Enabled = false;

                                // Once the form is fully transparent, it is hidden and disposed
                                // along with its labels and bar.
                                form_toast.Hide();
                                form_toast.Dispose();
                            }
                        };
                        fadeOutTimer.Start();
                    };
                    waitingTimer.Start();
                }
            };
            fadeInTimer.Start();
        }
        #endregion

    }
}
