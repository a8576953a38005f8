using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Forms made on two threads at once crash Mono's Windows Forms now and then.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dudnienie.Tests
{
    public class Form1Tests
    {
        // Reads a private field of the form, as the designer's events see it.
        private static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Calls a private handler of the form, as the designer's events call it.
        private static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        // A form that has been shown, so that Form1_Load has run.
        private static Form1 Shown()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        // Starts a timer that hands the first open form that 'find' picks to 'act'.
        private static Timer WhenOpen(Func<Form, bool> find, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (find(f))
                    {
                        timer.Stop();
                        act(f);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        private static string Rzecz(Form1 form, int x, int y)
        {
            Call(form, "pictureBox1_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
            return Get<ToolStripStatusLabel>(form, "tLabelRzecz").Text;
        }

        private static string Pair(double x, double y)
        {
            return "(x,y)rzecz = (" + x.ToString("F2") + "; " + y.ToString("F2") + ")";
        }

        [Fact]
        public void Start_AppliesTheRangeBoxesAndTheCurveColours()
        {
            using (var form = Shown())
            {
                var box = Get<PictureBox>(form, "pictureBox1");
                Assert.Equal(Pair(-5, 2), Rzecz(form, 0, 0));
                Assert.Equal(Pair(5, -2), Rzecz(form, box.Width, box.Height));
                Assert.Equal(Color.Blue.ToArgb(), Get<Panel>(form, "panelSin1").BackColor.ToArgb());
                Assert.Equal(Color.Green.ToArgb(), Get<Panel>(form, "panelSin2").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(128, 0, 0).ToArgb(), Get<Panel>(form, "panelSin12").BackColor.ToArgb());
            }
        }

        [Fact]
        public void WaveParameters_ScrollShowsTheValues()
        {
            using (var form = Shown())
            {
                Get<HScrollBar>(form, "hScrollBarA1").Value = 250;
                Get<HScrollBar>(form, "hScrollBarW2").Value = 123;
                Get<HScrollBar>(form, "hScrollBarF1").Value = 90;
                Call(form, "hScrollBar_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 90));
                Assert.Equal("A1 = " + 2.5.ToString("F2"), Get<Label>(form, "labelA1").Text);
                Assert.Equal("W2 = " + 12.3.ToString("F2"), Get<Label>(form, "labelW2").Text);
                Assert.Equal("F1 = 90", Get<Label>(form, "labelF1").Text);
            }
        }

        [Fact]
        public void Range_LeaveAppliesTheBoxesAndKeepsTheRangeOnBadInput()
        {
            using (var form = Shown())
            {
                var xp = Get<TextBox>(form, "textBoxXp");
                var xk = Get<TextBox>(form, "textBoxXk");
                var yp = Get<TextBox>(form, "textBoxYp");
                var yk = Get<TextBox>(form, "textBoxYk");
                xp.Text = "0";
                xk.Text = "10";
                yp.Text = "-4";
                yk.Text = "4";
                Call(form, "textBox_Leave", xp, EventArgs.Empty);
                Assert.Equal(Pair(0, 4), Rzecz(form, 0, 0));

                foreach (var bad in new[] { "", "0" })
                {
                    xk.Text = bad;
                    Call(form, "textBox_Leave", xk, EventArgs.Empty);
                    Assert.Equal(Pair(0, 4), Rzecz(form, 0, 0));
                    Assert.Equal(new[] { "0", "10", "-4", "4" }, new[] { xp.Text, xk.Text, yp.Text, yk.Text });
                }
            }
        }

        [Fact]
        public void Paint_DrawsTheTickedCurves()
        {
            using (var form = Shown())
            {
                var box = Get<PictureBox>(form, "pictureBox1");
                using (var bitmap = new Bitmap(box.Width, box.Height))
                {
                    Action paint = () =>
                    {
                        using (var g = Graphics.FromImage(bitmap))
                        {
                            Call(form, "pictureBox1_Paint", box, new PaintEventArgs(g, new Rectangle(Point.Empty, bitmap.Size)));
                        }
                    };
                    // Near x = 2π·6/9.1 wave 1 peaks at 1 while wave 2 is near -1, so the curves lie apart.
                    int column = (int)((2 * Math.PI * 6 / 9.1 + 5) / 10 * box.Width);
                    double x = -5 + 10.0 * column / box.Width;
                    double y1 = Math.Cos(9.1 * x), y2 = Math.Cos(9.8 * x);
                    Func<double, Color, bool> near = (y, colour) =>
                    {
                        int row = (int)((2 - y) / 4 * box.Height);
                        for (int r = row - 3; r <= row + 3; r++)
                        {
                            if (bitmap.GetPixel(column, r).ToArgb() == colour.ToArgb()) return true;
                        }
                        return false;
                    };

                    paint();
                    Assert.True(near(y1, Color.Blue));
                    Assert.True(near(y1 + y2, Color.FromArgb(128, 0, 0)));

                    Get<CheckBox>(form, "checkBoxSin1").Checked = false;
                    paint();
                    for (int c = 0; c < bitmap.Width; c++)
                    {
                        for (int r = 0; r < bitmap.Height; r++)
                        {
                            Assert.NotEqual(Color.Blue.ToArgb(), bitmap.GetPixel(c, r).ToArgb());
                        }
                    }
                }
            }
        }

        [Fact]
        public void Colour_OkSetsTheSwatchAndCancelKeepsIt()
        {
            using (var form = Shown())
            {
                var swatch = Get<Panel>(form, "panelSin2");
                var dialog = Get<ColorDialog>(form, "colorDialog1");
                foreach (var result in new[] { DialogResult.OK, DialogResult.Cancel })
                {
                    using (WhenOpen(f => f.Modal && f != form, f =>
                    {
                        dialog.Color = Color.Orange;
                        f.DialogResult = result;
                    }))
                    {
                        Call(form, "panel_Click", swatch, EventArgs.Empty);
                    }
                    Assert.Equal((result == DialogResult.OK ? Color.Orange : Color.Green).ToArgb(), swatch.BackColor.ToArgb());
                    swatch.BackColor = Color.Green;
                }
            }
        }

        [Fact]
        public void Animation_TimerFollowsTheBoxAndMovesF2()
        {
            using (var form = Shown())
            {
                var timer = Get<Timer>(form, "timer1");
                var box = Get<CheckBox>(form, "checkBox1");
                box.Checked = true;
                Assert.True(timer.Enabled);
                box.Checked = false;
                Assert.False(timer.Enabled);

                var f2 = Get<HScrollBar>(form, "hScrollBarF2");
                Call(form, "timer1_Tick", timer, EventArgs.Empty);
                Assert.Equal(3, f2.Value);
                Assert.Equal("F2 = 3", Get<Label>(form, "labelF2").Text);
                f2.Value = 357;
                Call(form, "timer1_Tick", timer, EventArgs.Empty);
                Assert.Equal(0, f2.Value);
                Assert.Equal("F2 = 0", Get<Label>(form, "labelF2").Text);
            }
        }

        [Fact]
        public void Cursor_StatusBarShowsPixelAndPlotPoint()
        {
            using (var form = Shown())
            {
                var box = Get<PictureBox>(form, "pictureBox1");
                Assert.Equal(Pair(-5 + 10.0 * 100 / box.Width, 2 - 4.0 * 50 / box.Height), Rzecz(form, 100, 50));
                Assert.Equal("(x,y)ekr = (100; 50)", Get<ToolStripStatusLabel>(form, "tLabelEkr").Text);
            }
        }

        [Fact]
        public void About_OpensForm2AndItsButtonClosesIt()
        {
            using (var form = Shown())
            {
                Form2 found = null;
                using (WhenOpen(f => f is Form2, f =>
                {
                    found = (Form2)f;
                    ((Form2)f).AcceptButton.PerformClick();
                }))
                {
                    Call(form, "button1_Click", null, EventArgs.Empty);
                }
                Assert.NotNull(found);
            }
        }
    }
}
