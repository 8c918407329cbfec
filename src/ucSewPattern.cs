/*
 * Turns the panel's inputs into hoop heights and circumferences and rebuilds every output from
 * them whenever an input changes. Each number input and the shape box are wired to
 * SomethingChanged. It reads the controls, adjusts the last-hoop circumference and calls
 * ValueChanged, which fills the hoop table, the materials text and the instructions from the list
 * built by CalculateCircleDetails. The sketch is not drawn there. SomethingChanged only
 * invalidates the panel, and its Paint handler re-reads the same controls through
 * CalculateValuesAndPaint and rebuilds the hoop list before drawing. The shape is chosen by
 * casting the combo box index to enumForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Point = System.Drawing.Point;

namespace SewCalculator.Käfigreifrock
{
    public partial class ucSewPattern : UserControl
    {
        #region Constructor
        /// <summary>
        /// The designer defaults are 10 hoops, 30 struts and no selected shape, so each assignment
        /// below changes a value and runs SomethingChanged. The shape is set last, so the first two
        /// runs cast index -1, which matches no branch in CalculateCircleDetails and yields an
        /// empty hoop list.
        /// </summary>
        public ucSewPattern()
        {
            InitializeComponent();
            this.nudCircleCount.Value = 3;
            this.nudCrossStrutCount.Value = 6;
            this.cbxForm.SelectedIndex = 0;
        }
        #endregion Constructor

        #region Fields
        /// <summary>
        /// Filled by ValueChanged: {0} is metres of boning, {1} metres of tunnel tape, {2} metres
        /// of strut band, {3} the seam-allowance multiple (two per strut) and {4} the waist
        /// measurement in centimetres for the waistband.
        /// </summary>
        private readonly String BASIC_TEXT = "- ca. {0} Meter Kunststoffmiederband 11 mm breit "
                                                + Environment.NewLine + "- ca. {1} Meter schwarzes Tunnelband 20mm breit "
                                                + Environment.NewLine + "- ca. {2} Meter schwarzes Band 15mm breit (unelastisch) (+ Nahtzugabe, ca. {3} mal die Breite des Gurtbandes)"
                                                + Environment.NewLine + "- ca. {4} cm langes Gurtband "
                                                + Environment.NewLine + "- ein Knopf "
                                                + Environment.NewLine + "- Panzertape";
        #endregion Fields

        #region Methods

        /// <summary>
        /// Expects endScope already replaced by startScope for one hoop or the cylinder, as
        /// SomethingChanged does before calling. The sketch is left to the Paint handler.
        /// </summary>
        private void ValueChanged(enumForm form, int hips, int length, int startScope, int endScope, int circleCount, int crossStrutCount)
        {
            List<CircleDetail> circles = this.CalculateCircleDetails(form, hips, length, startScope, endScope, circleCount);

            // Cleared first because every input change refills the table, and rows would otherwise
            // pile up.
            this.lvwCircleDetails.Items.Clear();
            foreach (CircleDetail circle in circles)
            {
                ListViewItem lviCircle = new ListViewItem();
                lviCircle.Text = circle.Number.ToString();
                lviCircle.SubItems.Add(circle.Top.ToString());
                lviCircle.SubItems.Add(circle.Scope.ToString());
                this.lvwCircleDetails.Items.Add(lviCircle);
            }

            // Allowance of one cm for each circle
            double allowanceLength = 0;
            double circleLengthToMeasure = 0;
            double crossStrutLength = 0;
            foreach (CircleDetail circle in circles)
            {
                allowanceLength += circle.Scope;
            }
            // With the bell defaults (140, 170 and 180 cm) the sum is 490, giving 4.9 m of tunnel
            // tape. Adding 1 cm of overlap per hoop gives (490 + 3) / 100 = 4.93 m of boning,
            // which matches the Scope + 1 cut lengths in the instructions.
            circleLengthToMeasure = Math.Round(allowanceLength / 100, 2);
            allowanceLength = Math.Round((allowanceLength +
                                          circleCount) / 100, 2);

            // Cross struts length
            double formerLength = Math.Round(hips / (2 * Math.PI), 2);
            double formerTop = 0;
            // A strut follows the side profile. Its length is the sum of straight segments from
            // the waistband (top 0, radius hips / 2π) to each hoop in list order, with radius
            // Scope / 2π. A 75 cm waist gives 11.94.
            for (int i = 0; i < circles.Count; i++)
            {
                double activeLength = Math.Round(circles[i].Scope / (2 * Math.PI), 2);
                double diffLength = activeLength - formerLength;

                // Bell defaults: the first segment is √(16² + (22.28 − 11.94)²) ≈ 19.05 cm. With
                // the next two segments (≈ 16.70 and 18.07) the total is about 53.82 cm.
                crossStrutLength += Math.Sqrt(Math.Pow(circles[i].Top - formerTop, 2) + Math.Pow(diffLength, 2));

                formerLength = activeLength;
                formerTop = circles[i].Top;
            }
            // The cut length in the instructions is rounded up to whole centimetres (53.82 → 54).
            // The materials total uses the unrounded sum: 53.82 × 6 / 100 ≈ 3.23 m.
            int crossStrutLengthToSew = (int)Math.Ceiling(crossStrutLength);
            crossStrutLength = Math.Round(crossStrutLength * crossStrutCount / 100, 2);

            // Material
            this.rtbMaterial.Text = String.Format(BASIC_TEXT, allowanceLength, circleLengthToMeasure, crossStrutLength,
                                                              crossStrutCount * 2, hips);

            // Description text
            this.CreateDescriptionText(circleCount, circles, crossStrutCount, crossStrutLengthToSew);
        }

        /// <summary>
        /// Returns hoops numbered from 1 at the top to circleCount at the hem, each with its
        /// distance from the waistband (Top) and its circumference (Scope). Heights step by length
        /// / circleCount in integer division, and the last hoop is pinned to length, so the
        /// remainder falls into the lowest gap. A form with no branch, such as Custom or index -1,
        /// gives an empty list.
        /// </summary>
        private List<CircleDetail> CalculateCircleDetails(enumForm form, int hips, int length, int startScope, int endScope, int circleCount)
        {
            List<CircleDetail> circles = new List<CircleDetail>();

            if (form == enumForm.Glocke)
            {
                // A single hoop sits at the hem. Callers pass startScope as endScope here, so it
                // takes the first-hoop circumference.
                if (circleCount == 1)
                {
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
                else if (circleCount == 2)
                {
                    // Two hoops: one halfway down at startScope and one at the hem at endScope.
                    // With length 50 the first sits at 25.
                    int span = length / circleCount;
                    circles.Add(new CircleDetail(1, span, startScope));
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
                else
                {
                    int span = length / circleCount;
                    // The bell widens evenly only up to endScope − 10, and the second-to-last hoop
                    // is forced to exactly that, so the last step is always 10 cm. Defaults (140
                    // to 180, 3 hoops, length 50) give spanScope = 30 and hoops of 140 at 16, 170
                    // at 32 and 180 at 50. Once endScope meets its minimum of startScope + 10 per
                    // hoop, spanScope is at least 10.
                    int spanScope = (endScope - 10 - startScope) / (circleCount - 2);
                    circles.Add(new CircleDetail(1, span, startScope));
                    int top = span;
                    int scope = startScope;
                    // Adds hoops 2 through circleCount − 1. i starts at 1, so each hoop's number
                    // is i + 1.
                    for (int i = 1; i <= circleCount - 2; i++)
                    {
                        top += span;
                        scope += spanScope;
                        if (i == circleCount - 2)
                        {
                            circles.Add(new CircleDetail(i + 1, top, endScope - 10));
                        }
                        else
                        {
                            circles.Add(new CircleDetail(i + 1, top, scope));
                        }
                    }
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
            }
            else if (form == enumForm.Kegel)
            {
                if (circleCount == 1)
                {
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
                else if (circleCount == 2)
                {
                    int span = length / circleCount;
                    circles.Add(new CircleDetail(1, span, startScope));
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
                else
                {
                    int span = length / circleCount;
                    circles.Add(new CircleDetail(1, span, startScope));
                    // The cone spreads the whole difference over circleCount − 1 equal steps. The
                    // hem hoop takes endScope itself, which absorbs the dropped remainder.
                    // Defaults give steps of 20: 140, 160, 180.
                    int spanScope = (endScope - startScope) / (circleCount - 1);
                    int top = span;
                    int scope = startScope;
                    for (int i = 2; i < circleCount; i++)
                    {
                        top += span;
                        scope += spanScope;
                        circles.Add(new CircleDetail(i, top, scope));
                    }
                    circles.Add(new CircleDetail(circleCount, length, endScope));
                }
            }
            else if (form == enumForm.Zylinder)
            {
                // Every hoop gets endScope, which callers set to startScope for this shape. With
                // length 50 and 3 hoops the tops are 16, 32 and 48 before the last moves to 50.
                int circleSpan = length / circleCount;
                int topDistance = 0;
                for (int i = 0; i < circleCount; i++)
                {
                    topDistance += circleSpan;
                    circles.Add(new CircleDetail(i + 1, topDistance, endScope));
                }
                // The count input's minimum of 1 means the list holds at least one hoop here.
                circles[circles.Count - 1].Top = length;
            }

            return circles;
        }

        /// <summary>
        /// Replaces rtbAnleitung's text in the first statement and appends each later step. Boning
        /// is cut at Scope + 1 to allow the 1 cm overlap taped in step 4, and tunnel tape is cut at
        /// Scope. Steps that index the hoop list are skipped when it is empty.
        /// </summary>
        private void CreateDescriptionText(int circleCount, List<CircleDetail> circleDetails, int crossStrutCount, int crossStrutLength)
        {
            this.rtbAnleitung.Text = String.Format("1. Die {0} Reifen aus Miederband zuschneiden." + Environment.NewLine, circleCount);
            foreach (CircleDetail circle in circleDetails)
            {
                this.rtbAnleitung.Text += String.Format("Für den {0}. Reifen: {1} cm" + Environment.NewLine, circle.Number, circle.Scope + 1);
            }
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "2. Das Tunnelband zuschneiden." + Environment.NewLine;
            foreach (CircleDetail circle in circleDetails)
            {
                this.rtbAnleitung.Text += String.Format("Für den {0}. Reifen: {1} cm" + Environment.NewLine, circle.Number, circle.Scope);
            }
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "3. Die Miederbandstücke in die zugehörigen Tunnelbandstücke schieben." + Environment.NewLine;
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "4. Das Tunnelband an den Enden etwas zurückschieben und das Miederbandstück zu einem Reifen legen und die Enden 1 cm überlappen lassen. Mit Panzertape zusammenkleben." + Environment.NewLine;
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "5. Das Tunnelband zurückschieben und die beide Enden zusammennähen. Der Miederbandreif ist nun vom Tunnelband umschlossen." + Environment.NewLine;
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += String.Format("6. Die {0} Streben in der Länge {1} cm + Nahtzugabe (ca. 2x Gurtbandbreite) zuschneiden.", crossStrutCount, crossStrutLength) + Environment.NewLine;
            this.rtbAnleitung.Text += "Um den Abstand der Streben zu berechnen, wird der Umfang des Reifen durch die Anzahl der Streben geteilt." + Environment.NewLine;
            this.rtbAnleitung.Text += "Dabei ist zu beachten, dass der Abstand vom Strebenmittelpunkt genommen wird und nicht vom Rand." + Environment.NewLine;
            if (circleDetails.Count > 0)
            {
                // The strut input's minimum of 2 keeps this divisor above zero. A 180 cm bottom
                // hoop with 6 struts gives 30 cm.
                this.rtbAnleitung.Text += String.Format("In diesem Fall wäre beim unteren Reifen der Abstand zwischen den Streben in etwa {0} cm", circleDetails[circleDetails.Count - 1].Scope / crossStrutCount) + Environment.NewLine;
            }
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "7. Die Streben im berechneten Abstand am untersten Reifen festnähen. Am besten am unteren und am oberen Reifenrand." + Environment.NewLine;
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "8. Vom oberen Rand des festgenähten Reifen nach oben bis zur Unterkante des nächsten Reifen messen (Reifenabstand). Dort wird dann der untere Rand des nächsten Reifens angenäht. Auch hier wieder am unteren und oberen Rand festnähen." + Environment.NewLine;
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "9. Wiederholen bis alle Reifen an den Streben festgenäht sind." + Environment.NewLine;
            if (circleDetails.Count > 0)
            {
                this.rtbAnleitung.Text += Environment.NewLine;
                // The first hoop's Top is its distance below the waistband, so the struts reach
                // that far above it; with the defaults this is 16 cm.
                this.rtbAnleitung.Text += String.Format("10. Die Streben am Gurtband festnähen. Dabei {0} cm vom obersten Reifenrand nach oben messen und an der Unterkante des Gurtbands festnähen, die Nahtzugabe um das Gurtband legen und ebenfalls festnähen. Die Streben liegen nun wie Schlaufen um das Gurtband.", circleDetails[0].Top) + Environment.NewLine;
            }
            this.rtbAnleitung.Text += Environment.NewLine;
            this.rtbAnleitung.Text += "11. An der einen Seite des Gurtbands den Knopf annähen. Auf der anderen Seite das Knofloch machen bzw. eine Schlaufe für den Knopf annähen." + Environment.NewLine;
        }

        /// <summary>
        /// Runs on every repaint of the panel, including after SomethingChanged invalidates it. It
        /// redraws from the current control values, not from stored results.
        /// </summary>
        private void pnlSkizze_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
            this.CalculateValuesAndPaint();
        }

        /// <summary>
        /// Draws half of the side view: a vertical centre line as long as the skirt, one horizontal
        /// line per level as long as that level's radius (circumference / 2π), and an outline
        /// joining their outer ends.
        /// </summary>
        private void PaintSketch(enumForm form, int hips, int length, int circleCount, List<CircleDetail> circleDetails)
        {
            //Pin, Stiftbreite auf 3 setzen
            Pen Stift = new Pen(Color.Black, 3);
            // Five pixels per centimetre, so a 50 cm skirt gives a 250-pixel centre line starting
            // 10 pixels in from the top-left corner.
            int scale = 5;
            int offSetTop = 10;
            int offSetLeft = 10;
            Graphics graphics = this.pnlSkizze.CreateGraphics();
            List<Point> points = new List<Point>();

            // Paint senkrechter Linie auf der linken Seite
            graphics.DrawLine(Stift, offSetLeft, offSetTop, offSetLeft, offSetTop + length * scale);

            // Paint obere Linie
            int lengthHorizontal = (int)(hips * scale / 2 / Math.PI);
            // Waist radius in pixels: 75 × 5 = 375, integer halving gives 187, and 187 / π ≈ 59.5
            // is truncated to 59.
            graphics.DrawLine(Stift, offSetLeft, offSetTop, offSetLeft + lengthHorizontal, offSetTop);
            points.Add(new Point(offSetLeft + lengthHorizontal, offSetTop));

            //Paint waagerechte Linien
            foreach (CircleDetail circle in circleDetails)
            {
                int top = offSetTop + circle.Top * scale;

                // A hoop with Top 16 and circumference 140 lands at y = 10 + 80 = 90 and reaches
                // 700 / 2 / π ≈ 111 pixels to the right.
                int circleLength = (int)(circle.Scope * scale / 2 / Math.PI);
                int left = offSetLeft;
                graphics.DrawLine(Stift, left, top, left + circleLength, top);
                points.Add(new Point(left + circleLength, top));
            }

            // Joins consecutive outer ends, starting at the waist point, so the outline follows
            // list order from top to bottom.
            for (int i = 0; i < points.Count - 1; i++)
            {
                graphics.DrawLine(Stift, points[i].X, points[i].Y, points[i + 1].X, points[i + 1].Y);
            }

            graphics.Dispose();
            Stift.Dispose();
        }

        /// <summary>
        /// Repeats SomethingChanged's input reading and endScope handling so the sketch uses the
        /// same hoop list as the table. If the two diverge, the drawing no longer matches the
        /// numbers.
        /// </summary>
        private void CalculateValuesAndPaint()
        {
            enumForm form = (enumForm)this.cbxForm.SelectedIndex;
            this.nudEndScope.Enabled = form != enumForm.Zylinder;

            int hips = (int)this.nudHips.Value;
            int length = (int)this.nudLength.Value;
            int startScope = (int)this.nudStartScope.Value;
            int circleCount = (int)this.nudCircleCount.Value;

            // If the current value is below the new minimum, the control raises it and fires
            // ValueChanged, which runs SomethingChanged.
            this.nudEndScope.Minimum = this.nudStartScope.Value + 10 * circleCount;
            int endScope = (int)this.nudEndScope.Value;
            if (circleCount == 1 || form == enumForm.Zylinder)
            {
                endScope = startScope;
            }

            List<CircleDetail> circleDetails = this.CalculateCircleDetails(form,
                                                    hips, length, startScope, endScope, circleCount);

            this.PaintSketch(form, hips, length, circleCount, circleDetails);
        }

        /// <summary>
        /// Shared handler for the shape box and all six number inputs. It updates the table and
        /// both texts at once, then invalidates the panel so the sketch follows on the next Paint.
        /// </summary>
        private void SomethingChanged(object sender, EventArgs e)
        {
            enumForm form = (enumForm)this.cbxForm.SelectedIndex;
            // A cylinder uses one circumference for every hoop, so the last-hoop input is disabled
            // and its value replaced below.
            this.nudEndScope.Enabled = form != enumForm.Zylinder;

            int hips = (int)this.nudHips.Value;
            int length = (int)this.nudLength.Value;
            int startScope = (int)this.nudStartScope.Value;
            int circleCount = (int)this.nudCircleCount.Value;
            int crossStrutCount = (int)this.nudCrossStrutCount.Value;

            // Keeps the last circumference at least 10 cm per hoop above the first, which keeps
            // the bell's steps positive.
            this.nudEndScope.Minimum = this.nudStartScope.Value + 10 * circleCount;
            int endScope = (int)this.nudEndScope.Value;
            // With one hoop or a cylinder there is no separate last circumference, so the
            // first-hoop value is used for both.
            if (circleCount == 1 || form == enumForm.Zylinder)
            {
                endScope = startScope;
            }

            this.ValueChanged(form,
                              hips, length, startScope, endScope, circleCount, crossStrutCount);
            this.pnlSkizze.Invalidate();
        }
        #endregion Methods

        #region Klasse

        /// <summary>
        /// Values come from casting cbxForm.SelectedIndex, so their order must match the combo
        /// items (Glocke, Kegel, Zylinder). Custom has no item and yields no hoops.
        /// </summary>
        enum enumForm
        {
            Glocke,
            Kegel,
            Zylinder,
            Custom
        }
        #endregion Klasse

        #region Komponents

        /// <summary>
        /// InitializeComponent sets the input ranges: waist and length 30–250 cm, circumferences
        /// 30–350 cm in steps of 5, 1–10 hoops and 2–30 struts.
        /// </summary>
        private GroupBox grpMaterial;
        private RichTextBox rtbMaterial;
        private Label lblHips;
        private Label lblLength;
        private Label lblCircleCount;
        private Label lblStartScope;
        private Label lblEndScope;
        private Label lblCrossStrutsCount;
        private NumericUpDown nudHips;
        private NumericUpDown nudLength;
        private NumericUpDown nudStartScope;
        private NumericUpDown nudEndScope;
        /// <summary>
        /// Columns are hoop number, distance from the waistband and circumference, filled by
        /// ValueChanged.
        /// </summary>
        private ListView lvwCircleDetails;
        private ColumnHeader chCircleNr;
        private ColumnHeader chCircleTop;
        private ColumnHeader chCircleScope;
        private NumericUpDown nudCrossStrutCount;
        private NumericUpDown nudCircleCount;
        private GroupBox grpAnleitung;
        private RichTextBox rtbAnleitung;
        private GroupBox grpSkizze;
        private Panel pnlSkizze;
        private Label lblForm;
        private ComboBox cbxForm;
        private Label lblThanks;
        #endregion
    }
}
