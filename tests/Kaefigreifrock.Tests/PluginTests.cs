/*
 * One test for each job of the plug-in, through the window that the example host builds from
 * ISewPattern, then the rules and branches that the jobs rest on.
 */
using SewCalculator.Example;
using SewCalculator.Käfigreifrock;
using SewCalculator.Shared;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SewCalculator.Käfigreifrock.Tests
{
    /// <summary>
    /// Each test opens the window that the example host builds, finds the panel's controls by name,
    /// sets inputs and compares the hoop table, material text, instruction text or sketch pixels
    /// with fixed expectations. The assembly attribute turns off parallel runs, so tests run one
    /// after another, and each disposes its window at the end of its using block; this matters most
    /// for the sketch test, which reads pixels from the screen.
    /// </summary>
    public class PluginTests
    {
        /// <summary>
        /// Showing the form and calling DoEvents lets queued window messages be handled before the
        /// caller reads or changes any control.
        /// </summary>
        private static Form OpenWindow()
        {
            Form window = Program.CreateWindow(new SewPatternKaefigreifrock());
            window.Show();
            Application.DoEvents();
            return window;
        }

        /// <summary>
        /// Controls.Find with true searches every nested control, and Single throws unless exactly
        /// one control has the name, so a missing or duplicated name fails the test instead of
        /// being skipped; the cast throws if the control has another type.
        /// </summary>
        private static T Find<T>(Form window, string name) where T : Control
        {
            return (T)window.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Each row's cells are joined with "/", so the first default row reads "1/16/140".
        /// </summary>
        private static string[] Rows(Form window)
        {
            return Find<ListView>(window, "lvwCircleDetails").Items.Cast<ListViewItem>()
                .Select(item => String.Join("/", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text)))
                .ToArray();
        }

        [Fact]
        public void PluginGivesItsMetadataAndANewPanelOnEachRead()
        {
            ISewPattern pattern = new SewPatternKaefigreifrock();

            Assert.Equal("Käfigreifrock", pattern.Name);
            Assert.Equal("LorriTec", pattern.Author);
            Assert.Equal(new DateTime(2012, 8, 21), pattern.LastUpdate);
            Assert.Equal(new Version(1, 0, 0, 0), pattern.Version);
            Assert.IsType<ucSewPattern>(pattern.CalculatorControl);
            // Two reads give two different instances, so each read builds a new calculator panel.
            Assert.NotSame(pattern.CalculatorControl, pattern.CalculatorControl);
            using (Form window = OpenWindow())
            {
                // Only the start is checked because the date part of the title is formatted with
                // the current culture's short date pattern.
                Assert.StartsWith("Käfigreifrock 1.0.0.0 - LorriTec", window.Text);
            }
        }

        [Fact]
        public void HoopTableWithTheDefaults()
        {
            using (Form window = OpenWindow())
            {
                Assert.Equal(new[] { "1/16/140", "2/32/170", "3/50/180" }, Rows(window));
            }
        }

        /// <summary>
        /// The shape is an index into the combo box; with index 2 every row shows 140, and with one
        /// or two hoops shapes 0 and 1 give the same rows.
        /// </summary>
        [Theory]
        [InlineData(1, 3, "1/16/140 2/32/160 3/50/180")]
        [InlineData(2, 3, "1/16/140 2/32/140 3/50/140")]
        [InlineData(0, 1, "1/50/140")]
        [InlineData(1, 1, "1/50/140")]
        [InlineData(0, 2, "1/25/140 2/50/180")]
        [InlineData(1, 2, "1/25/140 2/50/180")]
        public void HoopTableForEachShapeAndCount(int shape, int circleCount, string expected)
        {
            using (Form window = OpenWindow())
            {
                Find<ComboBox>(window, "cbxForm").SelectedIndex = shape;
                Find<NumericUpDown>(window, "nudCircleCount").Value = circleCount;

                Assert.Equal(expected.Split(' '), Rows(window));
                // Only shape index 2 disables the field for the last circumference.
                Assert.Equal(shape != 2, Find<NumericUpDown>(window, "nudEndScope").Enabled);
            }
        }

        [Fact]
        public void MaterialsWithTheDefaults()
        {
            using (Form window = OpenWindow())
            {
                string material = Find<RichTextBox>(window, "rtbMaterial").Text;

                // The interpolated numbers format with the current culture, so the expected text
                // uses the same decimal separator as the panel's text on any machine.
                Assert.Contains($"ca. {4.93} Meter Kunststoffmiederband", material);
                Assert.Contains($"ca. {4.9} Meter schwarzes Tunnelband", material);
                Assert.Contains($"ca. {3.23} Meter schwarzes Band 15mm breit", material);
                Assert.Contains("ca. 12 mal die Breite", material);
                Assert.Contains("ca. 75 cm langes Gurtband", material);
            }
        }

        [Fact]
        public void InstructionsWithTheDefaults()
        {
            using (Form window = OpenWindow())
            {
                string instructions = Find<RichTextBox>(window, "rtbAnleitung").Text;

                // Each cut length is the table circumference plus 1 cm: 140, 170 and 180 give 141,
                // 171 and 181.
                Assert.Contains("1. Die 3 Reifen aus Miederband zuschneiden." + Environment.NewLine
                                + "Für den 1. Reifen: 141 cm" + Environment.NewLine
                                + "Für den 2. Reifen: 171 cm" + Environment.NewLine
                                + "Für den 3. Reifen: 181 cm", instructions);
                Assert.Contains("2. Das Tunnelband zuschneiden." + Environment.NewLine
                                + "Für den 1. Reifen: 140 cm", instructions);
                Assert.Contains("6. Die 6 Streben in der Länge 54 cm", instructions);
                Assert.Contains("Abstand zwischen den Streben in etwa 30 cm", instructions);
                Assert.Contains("Dabei 16 cm vom obersten Reifenrand", instructions);
            }
        }

        [Fact]
        public void StrutLengthUsesTheWholeCircumferenceForTheRadius()
        {
            using (Form window = OpenWindow())
            {
                // With hips 35 and 30 struts the strut length becomes 58 cm, against 54 cm for 6
                // struts with the defaults.
                Find<NumericUpDown>(window, "nudHips").Value = 35;
                Find<NumericUpDown>(window, "nudCrossStrutCount").Value = 30;

                Assert.Contains("Die 30 Streben in der Länge 58 cm", Find<RichTextBox>(window, "rtbAnleitung").Text);
                Assert.Contains($"ca. {17.37} Meter schwarzes Band", Find<RichTextBox>(window, "rtbMaterial").Text);
            }
        }

        [Fact]
        public void SketchIsDrawnOnTheShownPanel()
        {
            using (Form window = OpenWindow())
            {
                Panel sketch = Find<Panel>(window, "pnlSkizze");
                // Refresh paints at once, and CopyFromScreen then copies the pixels shown on
                // screen, so the window must be visible and not covered.
                sketch.Refresh();
                Application.DoEvents();
                using (Bitmap shot = new Bitmap(sketch.Width, sketch.Height))
                {
                    using (Graphics graphics = Graphics.FromImage(shot))
                    {
                        graphics.CopyFromScreen(sketch.PointToScreen(Point.Empty), Point.Empty, sketch.Size);
                    }
                    int black = Color.Black.ToArgb();
                    // Centre line at x 10 from y 10 to 260, bottom hoop at y 260 out to 143 pixels.
                    Assert.Equal(black, shot.GetPixel(10, 150).ToArgb());
                    Assert.Equal(black, shot.GetPixel(140, 260).ToArgb());
                    // A point right of the drawing must not be black, so the check fails if the
                    // whole panel is filled.
                    Assert.NotEqual(black, shot.GetPixel(200, 150).ToArgb());
                }
            }
        }

        [Fact]
        public void LastCircumferenceTypedTooLowIsRaisedToItsMinimum()
        {
            using (Form window = OpenWindow())
            {
                // The value is typed as text rather than set through Value; 150 is below the
                // allowed minimum, so the field ends at 170 and the table's last row follows it.
                Find<NumericUpDown>(window, "nudEndScope").Text = "150";

                Assert.Equal(170, Find<NumericUpDown>(window, "nudEndScope").Value);
                Assert.Equal(new[] { "1/16/140", "2/32/160", "3/50/170" }, Rows(window));
            }
        }

        [Fact]
        public void OutputsUseTheLastCircumferenceRaisedByMoreHoops()
        {
            using (Form window = OpenWindow())
            {
                // With ten hoops the last circumference rises from the default 180 to 240, and the
                // last two rows step by 10 cm.
                Find<NumericUpDown>(window, "nudCircleCount").Value = 10;

                Assert.Equal(240, Find<NumericUpDown>(window, "nudEndScope").Value);
                // Skip(8) drops the first eight rows, leaving rows 9 and 10.
                Assert.Equal(new[] { "9/45/230", "10/50/240" }, Rows(window).Skip(8));
                // The instructions use the raised circumference: 240 plus 1 cm gives the 241 cm
                // cut length.
                Assert.Contains("Für den 10. Reifen: 241 cm", Find<RichTextBox>(window, "rtbAnleitung").Text);
                Assert.Contains("in etwa 40 cm", Find<RichTextBox>(window, "rtbAnleitung").Text);
            }
        }
    }
}
