/*
 * Single-phase power demonstrator: four trackbars set the peak amplitudes and phase angles of a
 * voltage and a current, and every change recomputes the power factor, real power and reactive
 * power shown in read-only text boxes. Form1_Load and the four Scroll handlers run the same
 * computation, reading all four trackbars each time, so the picture depends only on the current
 * slider positions and no state carries over between events. Each run clears and rebuilds three
 * charts in turn: chart1 with the time waveforms, chart2 with instantaneous power, its two
 * components and two dashed constant levels, and chart3 with the two phasors. Two buttons each
 * open a new window of another form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ISPP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Constructor; all drawing is left to Form1_Load, which fires once the form loads and
        /// replaces the designer's placeholder series.
        /// </summary>
        public Form1()
        {
            // Must run before anything else: it creates tbva, tbvp, tbia, tbip, the text boxes and
            // the three charts, and subscribes Form1_Load and the Scroll handlers, so the handlers
            // would hit null fields without it.
            InitializeComponent();

        }
        /// <summary>
        /// Draws the first picture from the trackbar values set in the designer (10, 90, 5, 30), so
        /// the form opens already showing results. Each Scroll handler below repeats this body, so
        /// a change to a formula, colour or series name has to be made in all five methods for the
        /// views to agree.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // chart 1
            double dx = 0.1, x1 = dx; double x2 = 0;
            // Convert.ToInt32 rounds to the nearest integer rather than truncating, so k comes out
            // as 120 samples even if the quotient lands a hair below 120.
            int k = Convert.ToInt32(12 / dx);
            // x holds the sample positions, used both as the angle in radians inside every cosine
            // and as the horizontal coordinate on chart1 and chart2; the other arrays hold one
            // value per x.
            double[] x = new double[k];
            // v and i are the voltage and current waveforms, p the instantaneous power, pp and pq
            // its cos z and sin z parts, o a constant zero line.
            double[] v = new double[k];
            double[] i = new double[k];
            double[] p = new double[k];
            double[] pp = new double[k];
            double[] pq = new double[k];
            double[] o = new double[k];


            // va and ia are peak amplitudes, vp and ip phase angles in radians, z their
            // difference, and pf2 and sin hold cos z and sin z for reuse in the text boxes, the
            // arrays and the dashed levels.
            double va, ia, vp, ip, z, pf2, sin;

            // dx doubles as the running position: each pass stores it, then adds the original step
            // x1, while x2 stays 0. So x becomes 0.1, 0.2, ... up to about 12.0, roughly 0.1·(n+1)
            // with rounding from repeated addition. About 12 radians covers a little under two
            // periods of cos x (2π ≈ 6.28). After the loop dx no longer equals the step.
            for (int counter = 0; counter < k; counter++)
            {
                x[counter] = x2 + dx;
                dx = dx + x1;

            }

            // Amplitudes are taken straight from the trackbars. tbva and tbia set no Maximum in
            // the designer, so they keep the TrackBar default range 0 to 10, which is what the ±10
            // axes on chart1 and chart3 are sized for.
            va = tbva.Value;
            ia = tbia.Value;
            // The phase trackbars run 0 to 180 with 90 in the middle; subtracting 90 gives −90° to
            // +90°, and π/180 converts to radians. Defaults: tbvp 90 gives vp = 0, tbip 30 gives
            // −60°, ip = −π/3.
            vp = (tbvp.Value - 90) * Math.PI / 180;
            ip = (tbip.Value - 90) * Math.PI / 180;

            // z = vp − ip lies in −π to π. The current waveform is cos(x − z), so a positive z
            // places each current peak z radians later along x than the matching voltage peak.
            // Defaults: z = 0 − (−π/3) = π/3, i.e. 60°.
            z = vp - ip;
            // Math.Cos of a computed ±π/2 returns a residue of about 6e-17 instead of 0; when z
            // equals that constant exactly, pf2 is pinned to 0 so the power-factor box and the
            // real power read 0. Any other z goes through Math.Cos.
            if (z == Math.PI / 2 || z == -1 * Math.PI / 2)
            { pf2 = 0; }
            else { pf2 = Math.Cos(z); }
            // Same idea at ±π, where Math.Sin returns about 1.2e-16. z can reach ±π only with one
            // phase trackbar at 0 and the other at 180.
            if (z == Math.PI || z == -1 * Math.PI)
            { sin = 0; }
            else { sin = Math.Sin(z); }
            ////Labels
            txtpf.Text = Convert.ToString(pf2);
            // Real power ½·va·ia·cos z; the ½ comes from va and ia being peak values. Defaults:
            // 0.5·10·5·0.5 = 12.5.
            txtp.Text = Convert.ToString(0.5 * va * ia * pf2);
            // Reactive power ½·va·ia·sin z; defaults give 25·sin 60° ≈ 21.65. Its sign follows z,
            // so it turns negative when the current phase is above the voltage phase.
            txtq.Text = Convert.ToString(0.5 * va * ia * sin);
            // The amplitude boxes echo the trackbar values, and the phase boxes show degrees after
            // the −90 shift, not the raw trackbar value or the radians used in the math.
            txtva.Text = Convert.ToString(va);
            txtvp.Text = Convert.ToString(tbvp.Value - 90);
            txtia.Text = Convert.ToString(ia);
            txtip.Text = Convert.ToString(tbip.Value - 90);
            // The three tests are mutually exclusive and cover every z, so pf is overwritten
            // exactly once per run. Defaults: z = π/3 > 0 selects the second text.
            if (z == 0)
            { pf.Text = "همفاز"; }
            if (z > 0)
            { pf.Text = "پسفاز"; }
            if (z < 0)
            { pf.Text = "پیشفاز"; }

            // v·i = va·ia·cos x·cos(x − z) = ½va·ia[cos z + cos 2x·cos z + sin 2x·sin z]. pp keeps
            // the cos z terms, an average of ½va·ia·cos z plus a double-frequency swing, and pq
            // keeps the sin z term, which averages 0. p = pp + pq, so each p[n] equals v[n]·i[n]
            // apart from the pinned pf2/sin cases.
            for (int counter = 0; counter < k; counter++)
            {
                v[counter] = va * Math.Cos(x[counter]);
                i[counter] = ia * Math.Cos(x[counter] - z);
                p[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter])) + 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                pp[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter]));
                pq[counter] = 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                // o stays all zeros; it feeds the zero reference line on both time charts.
                o[counter] = 0;
            }
            // Clearing drops the designer's Series1 on the first run and the previous run's series
            // and points after that. The series are then re-created by name, and every later
            // Series[...] lookup depends on these exact name strings.
            chart1.Series.Clear();
            chart1.Series.Add("سیگنال ولتاژ");
            chart1.Series["سیگنال ولتاژ"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("سیگنال جریان");
            chart1.Series["سیگنال جریان"].ChartType = SeriesChartType.Line;
            // Zero reference line, hidden from the legend so that only the two waveforms are
            // listed.
            chart1.Series.Add("محور صفر");
            chart1.Series["محور صفر"].ChartType = SeriesChartType.Line;
            chart1.Series["محور صفر"].IsVisibleInLegend = false;

            // A fixed ±10 matches the 0 to 10 amplitude trackbars; fixed bounds keep the chart
            // from rescaling on each scroll, so waveform sizes stay comparable between settings.
            chart1.ChartAreas[0].AxisY.Maximum = 10;
            chart1.ChartAreas[0].AxisY.Minimum = -10;

            // Axis title, line colours and fonts are reapplied on every run; the chart area itself
            // persists, so these calls overwrite properties with the same values.
            chart1.ChartAreas[0].AxisX.Title = "زمــان";
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            // Gridlines are turned on but drawn black on the black chart area set below, so they
            // do not stand out.
            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            // X marks every 4 units, so labels fall at multiples of 4 across the 0.1 to 12 span; Y
            // marks every 5 within ±10.
            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisY.Interval = 5;



            // Voltage is drawn in gold and current in light sky blue; chart3 reuses the same pair
            // for the phasors so the views can be matched by colour.
            chart1.Series["سیگنال ولتاژ"].BorderWidth = 2;
            chart1.Series["سیگنال ولتاژ"].Color = Color.Gold;
            chart1.Series["سیگنال جریان"].BorderWidth = 2;
            chart1.Series["سیگنال جریان"].Color = Color.LightSkyBlue;

            chart1.Series["محور صفر"].BorderWidth = 2;
            chart1.Series["محور صفر"].Color = Color.White;

            // Plot background black, in line with the chart's black BackColor from the designer.
            chart1.ChartAreas[0].BackColor = Color.Black;

            //chart 2
            {
                // Chart2 is rebuilt the same way with six series: p, pp, pq, a dashed level for
                // real power, the zero line and a dashed level for reactive power.
                chart2.Series.Clear();
                chart2.Series.Add("توان لحظه\u200Cای");
                chart2.Series["توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه حقیقی توان لحظه\u200Cای");
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه راکتیو توان لحظه\u200Cای");
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("توان حقیقی");
                chart2.Series["توان حقیقی"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("محور صفر");
                chart2.Series["محور صفر"].ChartType = SeriesChartType.Line;
                // Zero line kept out of the legend, as on chart1.
                chart2.Series["محور صفر"].IsVisibleInLegend = false;
                chart2.Series.Add("توان راکتیو");
                chart2.Series["توان راکتیو"].ChartType = SeriesChartType.Line;


                // Same axis styling as chart1.
                chart2.ChartAreas[0].AxisX.Title = "زمــان";
                chart2.ChartAreas[0].AxisX.LineColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


                chart2.ChartAreas[0].AxisY.LineColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
                chart2.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

                chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
                chart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

                chart2.ChartAreas[0].AxisX.Interval = 4;
                // Y labels every 50 within the ±100 range set below.
                chart2.ChartAreas[0].AxisY.Interval = 50;

                // p in gold; each dashed level below takes the colour of the component it belongs
                // to, light sky blue for pp and orange-red for pq.
                chart2.Series["توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["توان لحظه\u200Cای"].Color = Color.Gold;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Color = Color.LightSkyBlue;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Color = Color.OrangeRed;

                // Dashed line at the real power: it is the average of pp, so the pp curve
                // oscillates around it.
                chart2.Series["توان حقیقی"].BorderWidth = 2;
                chart2.Series["توان حقیقی"].Color = Color.LightSkyBlue;
                chart2.Series["توان حقیقی"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.Series["محور صفر"].BorderWidth = 2;
                chart2.Series["محور صفر"].Color = Color.White;

                // Dashed line at the reactive power, which equals the crest value of pq (pq =
                // Q·sin 2x), so pq touches it wherever sin 2x = 1.
                chart2.Series["توان راکتیو"].BorderWidth = 2;
                chart2.Series["توان راکتیو"].Color = Color.OrangeRed;
                chart2.Series["توان راکتیو"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.ChartAreas[0].BackColor = Color.Black;

                // ±100 is the widest swing possible: p = ½va·ia[cos z + cos(2x − z)] spans
                // ½va·ia(cos z ± 1), which with va = ia = 10 reaches +100 at z = 0 and −100 at z =
                // ±π.
                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Minimum = -100;
            }
            // P bar
            double[] xp = new double[2];
            // xp and yp describe a flat segment at height Q.
            double[] yp = new double[2];
            // The two points at x = 0 and x = 12 span the sampled range at height Q; with the
            // defaults the segment sits at about 21.65.
            xp[0] = 0; yp[0] = 0.5 * va * ia * sin;
            xp[1] = 12; yp[1] = 0.5 * va * ia * sin;
            // Adds both endpoints, giving a flat segment across the plot.
            for (int index1 = 0; index1 < 2; index1++)
            { chart2.Series["توان راکتیو"].Points.AddXY(xp[index1], yp[index1]); }

            // chart 3
            double[] xp2 = new double[2];
            // Each phasor is a two-point line from the origin (index 0) to its tip (index 1);
            // xp2/yp2 hold the voltage tip and xi2/yi2 the current tip.
            double[] yp2 = new double[2];
            double[] xi2 = new double[2];
            double[] yi2 = new double[2];
            // Index 0 of every array is the origin.
            xp2[0] = 0; yp2[0] = 0; xi2[0] = 0; yi2[0] = 0;
            // Since sin(π/2 − a) = cos a and cos(π/2 − a) = sin a, the general tip is (va·cos vp,
            // va·sin vp), the voltage drawn at its phase angle from the positive X axis. The
            // branch fires only at tbvp = 180, where the argument is 0 or within rounding of it
            // and the cosine is exactly 1; there the tip is set to (−0.01, va).
            if (Math.Cos((-1 * vp) + Math.PI / 2) == 1)
            {
                xp2[1] = -0.01;
                yp2[1] = va;
            }
            else { xp2[1] = va * Math.Sin((-1 * vp) + Math.PI / 2); yp2[1] = va * Math.Cos((-1 * vp) + Math.PI / 2); }
            // Current tip (ia·cos ip, ia·sin ip), with no special case. Defaults: ip = −60° gives
            // (2.5, −4.33), so the current vector sits 60° below the voltage vector, matching z =
            // 60°.
            xi2[1] = ia * Math.Sin((-1 * ip) + Math.PI / 2); yi2[1] = ia * Math.Cos((-1 * ip) + Math.PI / 2);

            // Chart3 is rebuilt with just the two vector series.
            chart3.Series.Clear();
            chart3.Series.Add("بردار ولتاژ");
            chart3.Series["بردار ولتاژ"].ChartType = SeriesChartType.Line;
            chart3.Series.Add("بردار جریان");
            chart3.Series["بردار جریان"].ChartType = SeriesChartType.Line;

            // Width 5 draws the vectors as heavy bars, in the same colours as their waveforms on
            // chart1.
            chart3.Series["بردار ولتاژ"].BorderWidth = 5;
            chart3.Series["بردار ولتاژ"].Color = Color.Gold;
            chart3.Series["بردار جریان"].BorderWidth = 5;
            chart3.Series["بردار جریان"].Color = Color.LightSkyBlue;

            chart3.ChartAreas[0].BackColor = Color.Black;

            // Label and axis colours follow chart1; the phasor chart has no axis titles.
            chart3.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart3.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;


            chart3.ChartAreas[0].AxisX.LineColor = Color.White;
            chart3.ChartAreas[0].AxisX.TitleForeColor = Color.White;


            chart3.ChartAreas[0].AxisY.LineColor = Color.White;
            chart3.ChartAreas[0].AxisY.TitleForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            // Both axes are fixed at ±10 to match the 0 to 10 amplitude range, so any tip stays
            // inside the plot.
            chart3.ChartAreas[0].AxisY.Maximum = 10;
            chart3.ChartAreas[0].AxisY.Minimum = -10;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Minimum = -10;

            // Format "0" shows the X labels as whole numbers.
            chart3.ChartAreas[0].AxisX.LabelStyle.Format = "0";

            // Ticks every 5 give labels at −10, −5, 0, 5 and 10 on both axes.
            chart3.ChartAreas[0].AxisX.Interval = 5;
            chart3.ChartAreas[0].AxisY.Interval = 5;


            // Origin first, then tip, for each vector.
            for (int index1 = 0; index1 < 2; index1++)
            {
                chart3.Series["بردار ولتاژ"].Points.AddXY(xp2[index1], yp2[index1]);
                chart3.Series["بردار جریان"].Points.AddXY(xi2[index1], yi2[index1]);
            }
            // P prime
            {
                // Same two-point construction as the reactive level, here at height P; with the
                // defaults it sits at 12.5.
                double[] xpp = new double[2];
                double[] ypp = new double[2];
                xpp[0] = 0; ypp[0] = 0.5 * va * ia * pf2;
                xpp[1] = 12; ypp[1] = 0.5 * va * ia * pf2;

                // Adds the two endpoints to the dashed real-power series.
                for (int index = 0; index < 2; index++)
                { chart2.Series["توان حقیقی"].Points.AddXY(xpp[index], ypp[index]); }

            }
            // Final pass pushes the sampled arrays into the series. It must come after all the
            // Series.Clear and Add calls above, since clearing would drop any points added
            // earlier.
            for (int counter = 0; counter < k; counter++)
            {
                chart1.Series["سیگنال ولتاژ"].Points.AddXY(x[counter], v[counter]);
                chart1.Series["سیگنال جریان"].Points.AddXY(x[counter], i[counter]);

                chart2.Series["توان لحظه\u200Cای"].Points.AddXY(x[counter], p[counter]);
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Points.AddXY(x[counter], pp[counter]);
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Points.AddXY(x[counter], pq[counter]);
                chart2.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);

                // Zero line for chart1, filled in the same pass.
                chart1.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);
            }
        }

        /// <summary>
        /// Runs when tbip moves. It ignores sender and rereads all four trackbars, so its output is
        /// identical to Form1_Load's for the same slider positions. Scroll fires for both mouse and
        /// keyboard moves, and each event reallocates the arrays and re-creates every series on all
        /// three charts.
        /// </summary>
        private void tbip_Scroll(object sender, EventArgs e)
        {
            #region change
            // chart 1
            double dx = 0.1, x1 = dx; double x2 = 0;
            // k = 120 as in Form1_Load; the arrays are local, so nothing is kept from the previous
            // event.
            int k = Convert.ToInt32(12 / dx);
            double[] x = new double[k];
            double[] v = new double[k];
            double[] i = new double[k];
            double[] p = new double[k];
            double[] pp = new double[k];
            double[] pq = new double[k];
            double[] o = new double[k];


            double va, ia, vp, ip, z, pf2, sin;

            // Same 0.1 to 12 grid as in Form1_Load.
            for (int counter = 0; counter < k; counter++)
            {
                x[counter] = x2 + dx;
                dx = dx + x1;

            }

            va = tbva.Value;
            ia = tbia.Value;
            vp = (tbvp.Value - 90) * Math.PI / 180;
            // Moving tbip changes only ip and therefore z. Example: tbip at 90 with the other
            // sliders at their defaults gives ip = 0 and z = 0.
            ip = (tbip.Value - 90) * Math.PI / 180;

            // At z = 0, pf2 = cos 0 = 1 and sin = 0 through the ordinary branches; neither pinned
            // case applies.
            z = vp - ip;
            if (z == Math.PI / 2 || z == -1 * Math.PI / 2)
            { pf2 = 0; }
            else { pf2 = Math.Cos(z); }
            if (z == Math.PI || z == -1 * Math.PI)
            { sin = 0; }
            else { sin = Math.Sin(z); }
            ////Labels
            txtpf.Text = Convert.ToString(pf2);
            // Example z = 0: P = 0.5·10·5·1 = 25 and Q = 0.5·50·0 = 0.
            txtp.Text = Convert.ToString(0.5 * va * ia * pf2);
            txtq.Text = Convert.ToString(0.5 * va * ia * sin);
            txtva.Text = Convert.ToString(va);
            txtvp.Text = Convert.ToString(tbvp.Value - 90);
            txtia.Text = Convert.ToString(ia);
            // Shows the shifted current phase in degrees, e.g. 0 for tbip 90.
            txtip.Text = Convert.ToString(tbip.Value - 90);
            // The exact z == 0 test holds whenever both phase trackbars read the same value,
            // because vp and ip are then computed from the same integer by the same steps.
            if (z == 0)
            { pf.Text = "همفاز"; }
            if (z > 0)
            { pf.Text = "پسفاز"; }
            if (z < 0)
            { pf.Text = "پیشفاز"; }

            // With z = 0, i is a scaled copy of v, pq is 0 everywhere, and p = pp = 25(1 + cos
            // 2x), swinging between 0 and 50.
            for (int counter = 0; counter < k; counter++)
            {
                v[counter] = va * Math.Cos(x[counter]);
                i[counter] = ia * Math.Cos(x[counter] - z);
                p[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter])) + 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                pp[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter]));
                pq[counter] = 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                o[counter] = 0;
            }
            // Series are re-created and restyled exactly as in Form1_Load.
            chart1.Series.Clear();
            chart1.Series.Add("سیگنال ولتاژ");
            chart1.Series["سیگنال ولتاژ"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("سیگنال جریان");
            chart1.Series["سیگنال جریان"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("محور صفر");
            chart1.Series["محور صفر"].ChartType = SeriesChartType.Line;
            chart1.Series["محور صفر"].IsVisibleInLegend = false;

            chart1.ChartAreas[0].AxisY.Maximum = 10;
            chart1.ChartAreas[0].AxisY.Minimum = -10;

            chart1.ChartAreas[0].AxisX.Title = "زمــان";
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisY.Interval = 5;



            chart1.Series["سیگنال ولتاژ"].BorderWidth = 2;
            chart1.Series["سیگنال ولتاژ"].Color = Color.Gold;
            chart1.Series["سیگنال جریان"].BorderWidth = 2;
            chart1.Series["سیگنال جریان"].Color = Color.LightSkyBlue;

            chart1.Series["محور صفر"].BorderWidth = 2;
            chart1.Series["محور صفر"].Color = Color.White;

            chart1.ChartAreas[0].BackColor = Color.Black;

            //chart 2
            {
                // Chart2 series are rebuilt exactly as in Form1_Load, with the same names and
                // styles.
                chart2.Series.Clear();
                chart2.Series.Add("توان لحظه\u200Cای");
                chart2.Series["توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه حقیقی توان لحظه\u200Cای");
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه راکتیو توان لحظه\u200Cای");
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("توان حقیقی");
                chart2.Series["توان حقیقی"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("محور صفر");
                chart2.Series["محور صفر"].ChartType = SeriesChartType.Line;
                chart2.Series["محور صفر"].IsVisibleInLegend = false;
                chart2.Series.Add("توان راکتیو");
                chart2.Series["توان راکتیو"].ChartType = SeriesChartType.Line;


                chart2.ChartAreas[0].AxisX.Title = "زمــان";
                chart2.ChartAreas[0].AxisX.LineColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


                chart2.ChartAreas[0].AxisY.LineColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
                chart2.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

                chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
                chart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

                chart2.ChartAreas[0].AxisX.Interval = 4;
                chart2.ChartAreas[0].AxisY.Interval = 50;

                chart2.Series["توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["توان لحظه\u200Cای"].Color = Color.Gold;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Color = Color.LightSkyBlue;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Color = Color.OrangeRed;

                chart2.Series["توان حقیقی"].BorderWidth = 2;
                chart2.Series["توان حقیقی"].Color = Color.LightSkyBlue;
                chart2.Series["توان حقیقی"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.Series["محور صفر"].BorderWidth = 2;
                chart2.Series["محور صفر"].Color = Color.White;

                chart2.Series["توان راکتیو"].BorderWidth = 2;
                chart2.Series["توان راکتیو"].Color = Color.OrangeRed;
                chart2.Series["توان راکتیو"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.ChartAreas[0].BackColor = Color.Black;

                // The bounds are reset on each event but never change, so the scale stays fixed
                // while sliders move.
                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Minimum = -100;
            }
            // P bar
            double[] xp = new double[2];
            double[] yp = new double[2];
            // With z = 0 this level is 0 and coincides with the zero line.
            xp[0] = 0; yp[0] = 0.5 * va * ia * sin;
            xp[1] = 12; yp[1] = 0.5 * va * ia * sin;
            for (int index1 = 0; index1 < 2; index1++)
            { chart2.Series["توان راکتیو"].Points.AddXY(xp[index1], yp[index1]); }

            // chart 3
            double[] xp2 = new double[2];
            double[] yp2 = new double[2];
            double[] xi2 = new double[2];
            double[] yi2 = new double[2];
            xp2[0] = 0; yp2[0] = 0; xi2[0] = 0; yi2[0] = 0;
            // This test depends only on vp, so moving tbip leaves the voltage tip where it was.
            if (Math.Cos((-1 * vp) + Math.PI / 2) == 1)
            {
                xp2[1] = -0.01;
                yp2[1] = va;
            }
            else { xp2[1] = va * Math.Sin((-1 * vp) + Math.PI / 2); yp2[1] = va * Math.Cos((-1 * vp) + Math.PI / 2); }
            // Example tbip 90: ip = 0 and the current tip is (5, 0), lying along the voltage
            // vector (10, 0).
            xi2[1] = ia * Math.Sin((-1 * ip) + Math.PI / 2); yi2[1] = ia * Math.Cos((-1 * ip) + Math.PI / 2);

            // Chart3 is rebuilt as in Form1_Load.
            chart3.Series.Clear();
            chart3.Series.Add("بردار ولتاژ");
            chart3.Series["بردار ولتاژ"].ChartType = SeriesChartType.Line;
            chart3.Series.Add("بردار جریان");
            chart3.Series["بردار جریان"].ChartType = SeriesChartType.Line;

            chart3.Series["بردار ولتاژ"].BorderWidth = 5;
            chart3.Series["بردار ولتاژ"].Color = Color.Gold;
            chart3.Series["بردار جریان"].BorderWidth = 5;
            chart3.Series["بردار جریان"].Color = Color.LightSkyBlue;

            chart3.ChartAreas[0].BackColor = Color.Black;

            chart3.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart3.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;


            chart3.ChartAreas[0].AxisX.LineColor = Color.White;
            chart3.ChartAreas[0].AxisX.TitleForeColor = Color.White;


            chart3.ChartAreas[0].AxisY.LineColor = Color.White;
            chart3.ChartAreas[0].AxisY.TitleForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart3.ChartAreas[0].AxisY.Maximum = 10;
            chart3.ChartAreas[0].AxisY.Minimum = -10;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Minimum = -10;

            chart3.ChartAreas[0].AxisX.LabelStyle.Format = "0";

            chart3.ChartAreas[0].AxisX.Interval = 5;
            chart3.ChartAreas[0].AxisY.Interval = 5;

            // Origin then tip for each vector, as before.
            for (int index1 = 0; index1 < 2; index1++)
            {
                chart3.Series["بردار ولتاژ"].Points.AddXY(xp2[index1], yp2[index1]);
                chart3.Series["بردار جریان"].Points.AddXY(xi2[index1], yi2[index1]);
            }
            // P prime
            {
                double[] xpp = new double[2];
                double[] ypp = new double[2];
                xpp[0] = 0; ypp[0] = 0.5 * va * ia * pf2;
                // Example z = 0: the level sits at 25, the average of pp = 25(1 + cos 2x).
                xpp[1] = 12; ypp[1] = 0.5 * va * ia * pf2;

                for (int index = 0; index < 2; index++)
                { chart2.Series["توان حقیقی"].Points.AddXY(xpp[index], ypp[index]); }

            }
            // Points are added after every series has been re-created, as in Form1_Load.
            for (int counter = 0; counter < k; counter++)
            {
                chart1.Series["سیگنال ولتاژ"].Points.AddXY(x[counter], v[counter]);
                chart1.Series["سیگنال جریان"].Points.AddXY(x[counter], i[counter]);

                chart2.Series["توان لحظه\u200Cای"].Points.AddXY(x[counter], p[counter]);
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Points.AddXY(x[counter], pp[counter]);
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Points.AddXY(x[counter], pq[counter]);
                chart2.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);

                chart1.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);
            }
            #endregion
        }

        /// <summary>
        /// Runs when tbvp moves; same body as Form1_Load, with all four trackbars reread, so only
        /// the voltage phase effectively changes between consecutive events.
        /// </summary>
        private void tbvp_Scroll(object sender, EventArgs e)
        {
            #region change
            // chart 1
            double dx = 0.1, x1 = dx; double x2 = 0;
            // Same 120-sample grid.
            int k = Convert.ToInt32(12 / dx);
            double[] x = new double[k];
            double[] v = new double[k];
            double[] i = new double[k];
            double[] p = new double[k];
            double[] pp = new double[k];
            double[] pq = new double[k];
            double[] o = new double[k];


            double va, ia, vp, ip, z, pf2, sin;

            // x again runs 0.1 to about 12.
            for (int counter = 0; counter < k; counter++)
            {
                x[counter] = x2 + dx;
                dx = dx + x1;

            }

            va = tbva.Value;
            ia = tbia.Value;
            // Example: tbvp at 180 gives vp = +90° (π/2 rad); tbvp at 0 gives −90°.
            vp = (tbvp.Value - 90) * Math.PI / 180;
            ip = (tbip.Value - 90) * Math.PI / 180;

            // With vp = 90° and the default ip = −60°, z = 150°.
            z = vp - ip;
            // cos 150° ≈ −0.866, so pf2 goes negative. This pinned case needs a 90° gap between
            // the phases, for example tbvp 180 with tbip 90.
            if (z == Math.PI / 2 || z == -1 * Math.PI / 2)
            { pf2 = 0; }
            else { pf2 = Math.Cos(z); }
            // z = π arises at tbvp 180 with tbip 0, and z = −π at tbvp 0 with tbip 180.
            if (z == Math.PI || z == -1 * Math.PI)
            { sin = 0; }
            else { sin = Math.Sin(z); }
            ////Labels
            txtpf.Text = Convert.ToString(pf2);
            // Example z = 150°: P = 25·(−0.866) ≈ −21.65, a negative real power, and Q = 25·0.5 =
            // 12.5.
            txtp.Text = Convert.ToString(0.5 * va * ia * pf2);
            txtq.Text = Convert.ToString(0.5 * va * ia * sin);
            txtva.Text = Convert.ToString(va);
            // The voltage phase box shows 90 for tbvp 180.
            txtvp.Text = Convert.ToString(tbvp.Value - 90);
            txtia.Text = Convert.ToString(ia);
            txtip.Text = Convert.ToString(tbip.Value - 90);
            if (z == 0)
            { pf.Text = "همفاز"; }
            // z = 150° > 0 still selects the second text: the label depends only on the sign of z,
            // not on whether the power factor is negative.
            if (z > 0)
            { pf.Text = "پسفاز"; }
            if (z < 0)
            { pf.Text = "پیشفاز"; }

            // With cos z < 0, pp = ½va·ia·cos z(1 + cos 2x) stays at or below 0, so the real
            // component sits entirely under the zero line.
            for (int counter = 0; counter < k; counter++)
            {
                v[counter] = va * Math.Cos(x[counter]);
                i[counter] = ia * Math.Cos(x[counter] - z);
                p[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter])) + 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                pp[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter]));
                pq[counter] = 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                o[counter] = 0;
            }
            // Chart1 rebuilt as before.
            chart1.Series.Clear();
            chart1.Series.Add("سیگنال ولتاژ");
            chart1.Series["سیگنال ولتاژ"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("سیگنال جریان");
            chart1.Series["سیگنال جریان"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("محور صفر");
            chart1.Series["محور صفر"].ChartType = SeriesChartType.Line;
            chart1.Series["محور صفر"].IsVisibleInLegend = false;

            chart1.ChartAreas[0].AxisY.Maximum = 10;
            chart1.ChartAreas[0].AxisY.Minimum = -10;

            chart1.ChartAreas[0].AxisX.Title = "زمــان";
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisY.Interval = 5;



            chart1.Series["سیگنال ولتاژ"].BorderWidth = 2;
            chart1.Series["سیگنال ولتاژ"].Color = Color.Gold;
            chart1.Series["سیگنال جریان"].BorderWidth = 2;
            chart1.Series["سیگنال جریان"].Color = Color.LightSkyBlue;

            chart1.Series["محور صفر"].BorderWidth = 2;
            chart1.Series["محور صفر"].Color = Color.White;

            chart1.ChartAreas[0].BackColor = Color.Black;

            //chart 2
            {
                // Chart2 rebuilt as before.
                chart2.Series.Clear();
                chart2.Series.Add("توان لحظه\u200Cای");
                chart2.Series["توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه حقیقی توان لحظه\u200Cای");
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه راکتیو توان لحظه\u200Cای");
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("توان حقیقی");
                chart2.Series["توان حقیقی"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("محور صفر");
                chart2.Series["محور صفر"].ChartType = SeriesChartType.Line;
                chart2.Series["محور صفر"].IsVisibleInLegend = false;
                chart2.Series.Add("توان راکتیو");
                chart2.Series["توان راکتیو"].ChartType = SeriesChartType.Line;


                chart2.ChartAreas[0].AxisX.Title = "زمــان";
                chart2.ChartAreas[0].AxisX.LineColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


                chart2.ChartAreas[0].AxisY.LineColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
                chart2.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

                chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
                chart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

                chart2.ChartAreas[0].AxisX.Interval = 4;
                chart2.ChartAreas[0].AxisY.Interval = 50;

                chart2.Series["توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["توان لحظه\u200Cای"].Color = Color.Gold;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Color = Color.LightSkyBlue;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Color = Color.OrangeRed;

                chart2.Series["توان حقیقی"].BorderWidth = 2;
                chart2.Series["توان حقیقی"].Color = Color.LightSkyBlue;
                chart2.Series["توان حقیقی"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.Series["محور صفر"].BorderWidth = 2;
                chart2.Series["محور صفر"].Color = Color.White;

                chart2.Series["توان راکتیو"].BorderWidth = 2;
                chart2.Series["توان راکتیو"].Color = Color.OrangeRed;
                chart2.Series["توان راکتیو"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.ChartAreas[0].BackColor = Color.Black;

                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Minimum = -100;
            }
            // P bar
            double[] xp = new double[2];
            double[] yp = new double[2];
            // Example z = 150°: the reactive level sits at 12.5.
            xp[0] = 0; yp[0] = 0.5 * va * ia * sin;
            xp[1] = 12; yp[1] = 0.5 * va * ia * sin;
            for (int index1 = 0; index1 < 2; index1++)
            { chart2.Series["توان راکتیو"].Points.AddXY(xp[index1], yp[index1]); }

            // chart 3
            double[] xp2 = new double[2];
            double[] yp2 = new double[2];
            double[] xi2 = new double[2];
            double[] yi2 = new double[2];
            xp2[0] = 0; yp2[0] = 0; xi2[0] = 0; yi2[0] = 0;
            // tbvp at 180 is the only slider position that enters this branch: the tip becomes
            // (−0.01, va), e.g. (−0.01, 10) at full voltage, in place of the computed pair.
            if (Math.Cos((-1 * vp) + Math.PI / 2) == 1)
            {
                xp2[1] = -0.01;
                yp2[1] = va;
            }
            else { xp2[1] = va * Math.Sin((-1 * vp) + Math.PI / 2); yp2[1] = va * Math.Cos((-1 * vp) + Math.PI / 2); }
            // The current tip does not depend on tbvp.
            xi2[1] = ia * Math.Sin((-1 * ip) + Math.PI / 2); yi2[1] = ia * Math.Cos((-1 * ip) + Math.PI / 2);

            // Chart3 rebuilt as before.
            chart3.Series.Clear();
            chart3.Series.Add("بردار ولتاژ");
            chart3.Series["بردار ولتاژ"].ChartType = SeriesChartType.Line;
            chart3.Series.Add("بردار جریان");
            chart3.Series["بردار جریان"].ChartType = SeriesChartType.Line;

            chart3.Series["بردار ولتاژ"].BorderWidth = 5;
            chart3.Series["بردار ولتاژ"].Color = Color.Gold;
            chart3.Series["بردار جریان"].BorderWidth = 5;
            chart3.Series["بردار جریان"].Color = Color.LightSkyBlue;

            chart3.ChartAreas[0].BackColor = Color.Black;

            chart3.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart3.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;


            chart3.ChartAreas[0].AxisX.LineColor = Color.White;
            chart3.ChartAreas[0].AxisX.TitleForeColor = Color.White;


            chart3.ChartAreas[0].AxisY.LineColor = Color.White;
            chart3.ChartAreas[0].AxisY.TitleForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart3.ChartAreas[0].AxisY.Maximum = 10;
            chart3.ChartAreas[0].AxisY.Minimum = -10;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Minimum = -10;

            chart3.ChartAreas[0].AxisX.LabelStyle.Format = "0";

            chart3.ChartAreas[0].AxisX.Interval = 5;
            chart3.ChartAreas[0].AxisY.Interval = 5;


            // Origin then tip for each vector.
            for (int index1 = 0; index1 < 2; index1++)
            {
                chart3.Series["بردار ولتاژ"].Points.AddXY(xp2[index1], yp2[index1]);
                chart3.Series["بردار جریان"].Points.AddXY(xi2[index1], yi2[index1]);
            }
            // P prime
            {
                double[] xpp = new double[2];
                double[] ypp = new double[2];
                xpp[0] = 0; ypp[0] = 0.5 * va * ia * pf2;
                // Example z = 150°: the dashed real-power level sits at about −21.65.
                xpp[1] = 12; ypp[1] = 0.5 * va * ia * pf2;

                for (int index = 0; index < 2; index++)
                { chart2.Series["توان حقیقی"].Points.AddXY(xpp[index], ypp[index]); }

            }
            // Points are pushed after the rebuild, as in Form1_Load.
            for (int counter = 0; counter < k; counter++)
            {
                chart1.Series["سیگنال ولتاژ"].Points.AddXY(x[counter], v[counter]);
                chart1.Series["سیگنال جریان"].Points.AddXY(x[counter], i[counter]);

                chart2.Series["توان لحظه\u200Cای"].Points.AddXY(x[counter], p[counter]);
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Points.AddXY(x[counter], pp[counter]);
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Points.AddXY(x[counter], pq[counter]);
                chart2.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);

                chart1.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);
            }
            #endregion
        }

        /// <summary>
        /// Runs when tbva moves; same body as Form1_Load, with all four trackbars reread.
        /// </summary>
        private void tbva_Scroll(object sender, EventArgs e)
        {
            #region change
            // chart 1
            double dx = 0.1, x1 = dx; double x2 = 0;
            // Same 120-sample grid.
            int k = Convert.ToInt32(12 / dx);
            double[] x = new double[k];
            double[] v = new double[k];
            double[] i = new double[k];
            double[] p = new double[k];
            double[] pp = new double[k];
            double[] pq = new double[k];
            double[] o = new double[k];


            double va, ia, vp, ip, z, pf2, sin;

            // x again runs 0.1 to about 12.
            for (int counter = 0; counter < k; counter++)
            {
                x[counter] = x2 + dx;
                dx = dx + x1;

            }

            // Example: tbva at 0 makes va = 0.
            va = tbva.Value;
            ia = tbia.Value;
            vp = (tbvp.Value - 90) * Math.PI / 180;
            ip = (tbip.Value - 90) * Math.PI / 180;

            // z does not involve va, so moving tbva leaves the phase difference, pf2 and sin
            // unchanged.
            z = vp - ip;
            if (z == Math.PI / 2 || z == -1 * Math.PI / 2)
            { pf2 = 0; }
            else { pf2 = Math.Cos(z); }
            if (z == Math.PI || z == -1 * Math.PI)
            { sin = 0; }
            else { sin = Math.Sin(z); }
            ////Labels
            txtpf.Text = Convert.ToString(pf2);
            // va = 0 makes both P and Q 0 whatever the phases, while pf2 still reflects z, so the
            // power-factor box can read nonzero while both powers read 0.
            txtp.Text = Convert.ToString(0.5 * va * ia * pf2);
            txtq.Text = Convert.ToString(0.5 * va * ia * sin);
            txtva.Text = Convert.ToString(va);
            txtvp.Text = Convert.ToString(tbvp.Value - 90);
            txtia.Text = Convert.ToString(ia);
            txtip.Text = Convert.ToString(tbip.Value - 90);
            // The sign text also keeps following z, not va.
            if (z == 0)
            { pf.Text = "همفاز"; }
            if (z > 0)
            { pf.Text = "پسفاز"; }
            if (z < 0)
            { pf.Text = "پیشفاز"; }

            for (int counter = 0; counter < k; counter++)
            {
                // va = 0 flattens v and every power array to 0, while i keeps its shape and
                // amplitude.
                v[counter] = va * Math.Cos(x[counter]);
                i[counter] = ia * Math.Cos(x[counter] - z);
                p[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter])) + 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                pp[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter]));
                pq[counter] = 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                o[counter] = 0;
            }
            // Chart1 rebuilt as before.
            chart1.Series.Clear();
            chart1.Series.Add("سیگنال ولتاژ");
            chart1.Series["سیگنال ولتاژ"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("سیگنال جریان");
            chart1.Series["سیگنال جریان"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("محور صفر");
            chart1.Series["محور صفر"].ChartType = SeriesChartType.Line;
            chart1.Series["محور صفر"].IsVisibleInLegend = false;

            chart1.ChartAreas[0].AxisY.Maximum = 10;
            chart1.ChartAreas[0].AxisY.Minimum = -10;

            chart1.ChartAreas[0].AxisX.Title = "زمــان";
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisY.Interval = 5;



            chart1.Series["سیگنال ولتاژ"].BorderWidth = 2;
            chart1.Series["سیگنال ولتاژ"].Color = Color.Gold;
            chart1.Series["سیگنال جریان"].BorderWidth = 2;
            chart1.Series["سیگنال جریان"].Color = Color.LightSkyBlue;

            chart1.Series["محور صفر"].BorderWidth = 2;
            chart1.Series["محور صفر"].Color = Color.White;

            chart1.ChartAreas[0].BackColor = Color.Black;

            //chart 2
            {
                // Chart2 rebuilt as before.
                chart2.Series.Clear();
                chart2.Series.Add("توان لحظه\u200Cای");
                chart2.Series["توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه حقیقی توان لحظه\u200Cای");
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه راکتیو توان لحظه\u200Cای");
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("توان حقیقی");
                chart2.Series["توان حقیقی"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("محور صفر");
                chart2.Series["محور صفر"].ChartType = SeriesChartType.Line;
                chart2.Series["محور صفر"].IsVisibleInLegend = false;
                chart2.Series.Add("توان راکتیو");
                chart2.Series["توان راکتیو"].ChartType = SeriesChartType.Line;


                chart2.ChartAreas[0].AxisX.Title = "زمــان";
                chart2.ChartAreas[0].AxisX.LineColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


                chart2.ChartAreas[0].AxisY.LineColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
                chart2.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

                chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
                chart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

                chart2.ChartAreas[0].AxisX.Interval = 4;
                chart2.ChartAreas[0].AxisY.Interval = 50;

                chart2.Series["توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["توان لحظه\u200Cای"].Color = Color.Gold;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Color = Color.LightSkyBlue;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Color = Color.OrangeRed;

                chart2.Series["توان حقیقی"].BorderWidth = 2;
                chart2.Series["توان حقیقی"].Color = Color.LightSkyBlue;
                chart2.Series["توان حقیقی"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.Series["محور صفر"].BorderWidth = 2;
                chart2.Series["محور صفر"].Color = Color.White;

                chart2.Series["توان راکتیو"].BorderWidth = 2;
                chart2.Series["توان راکتیو"].Color = Color.OrangeRed;
                chart2.Series["توان راکتیو"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.ChartAreas[0].BackColor = Color.Black;

                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Minimum = -100;
            }
            // P bar
            double[] xp = new double[2];
            double[] yp = new double[2];
            // With va = 0 this level is 0.
            xp[0] = 0; yp[0] = 0.5 * va * ia * sin;
            xp[1] = 12; yp[1] = 0.5 * va * ia * sin;
            for (int index1 = 0; index1 < 2; index1++)
            { chart2.Series["توان راکتیو"].Points.AddXY(xp[index1], yp[index1]); }

            // chart 3
            double[] xp2 = new double[2];
            double[] yp2 = new double[2];
            double[] xi2 = new double[2];
            double[] yi2 = new double[2];
            xp2[0] = 0; yp2[0] = 0; xi2[0] = 0; yi2[0] = 0;
            // With va = 0 both branches give a zero-length voltage vector, except at tbvp 180,
            // where the tip is (−0.01, 0).
            if (Math.Cos((-1 * vp) + Math.PI / 2) == 1)
            {
                xp2[1] = -0.01;
                yp2[1] = va;
            }
            else { xp2[1] = va * Math.Sin((-1 * vp) + Math.PI / 2); yp2[1] = va * Math.Cos((-1 * vp) + Math.PI / 2); }
            // The current tip does not depend on va.
            xi2[1] = ia * Math.Sin((-1 * ip) + Math.PI / 2); yi2[1] = ia * Math.Cos((-1 * ip) + Math.PI / 2);

            // Chart3 rebuilt as before.
            chart3.Series.Clear();
            chart3.Series.Add("بردار ولتاژ");
            chart3.Series["بردار ولتاژ"].ChartType = SeriesChartType.Line;
            chart3.Series.Add("بردار جریان");
            chart3.Series["بردار جریان"].ChartType = SeriesChartType.Line;

            chart3.Series["بردار ولتاژ"].BorderWidth = 5;
            chart3.Series["بردار ولتاژ"].Color = Color.Gold;
            chart3.Series["بردار جریان"].BorderWidth = 5;
            chart3.Series["بردار جریان"].Color = Color.LightSkyBlue;

            chart3.ChartAreas[0].BackColor = Color.Black;

            chart3.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart3.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;


            chart3.ChartAreas[0].AxisX.LineColor = Color.White;
            chart3.ChartAreas[0].AxisX.TitleForeColor = Color.White;


            chart3.ChartAreas[0].AxisY.LineColor = Color.White;
            chart3.ChartAreas[0].AxisY.TitleForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart3.ChartAreas[0].AxisY.Maximum = 10;
            chart3.ChartAreas[0].AxisY.Minimum = -10;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Minimum = -10;

            chart3.ChartAreas[0].AxisX.LabelStyle.Format = "0";

            chart3.ChartAreas[0].AxisX.Interval = 5;
            chart3.ChartAreas[0].AxisY.Interval = 5;


            // Origin then tip for each vector.
            for (int index1 = 0; index1 < 2; index1++)
            {
                chart3.Series["بردار ولتاژ"].Points.AddXY(xp2[index1], yp2[index1]);
                chart3.Series["بردار جریان"].Points.AddXY(xi2[index1], yi2[index1]);
            }
            // P prime
            {
                double[] xpp = new double[2];
                double[] ypp = new double[2];
                // With va = 0 the real-power level is also 0.
                xpp[0] = 0; ypp[0] = 0.5 * va * ia * pf2;
                xpp[1] = 12; ypp[1] = 0.5 * va * ia * pf2;

                for (int index = 0; index < 2; index++)
                { chart2.Series["توان حقیقی"].Points.AddXY(xpp[index], ypp[index]); }
            }

            // Points are pushed after the rebuild, as in Form1_Load.
            for (int counter = 0; counter < k; counter++)
            {
                chart1.Series["سیگنال ولتاژ"].Points.AddXY(x[counter], v[counter]);
                chart1.Series["سیگنال جریان"].Points.AddXY(x[counter], i[counter]);

                chart2.Series["توان لحظه\u200Cای"].Points.AddXY(x[counter], p[counter]);
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Points.AddXY(x[counter], pp[counter]);
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Points.AddXY(x[counter], pq[counter]);
                chart2.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);

                chart1.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);
            }
            #endregion
        }

        /// <summary>
        /// Runs when tbia moves; same body as Form1_Load, with all four trackbars reread.
        /// </summary>
        private void tbia_Scroll(object sender, EventArgs e)
        {
            #region change
            // chart 1
            double dx = 0.1, x1 = dx; double x2 = 0;
            // Same 120-sample grid.
            int k = Convert.ToInt32(12 / dx);
            double[] x = new double[k];
            double[] v = new double[k];
            double[] i = new double[k];
            double[] p = new double[k];
            double[] pp = new double[k];
            double[] pq = new double[k];
            double[] o = new double[k];


            double va, ia, vp, ip, z, pf2, sin;

            // x again runs 0.1 to about 12.
            for (int counter = 0; counter < k; counter++)
            {
                x[counter] = x2 + dx;
                dx = dx + x1;

            }

            va = tbva.Value;
            // Example: tbia at 10 with tbva at 10 gives va·ia = 100, the largest product the two
            // trackbars allow.
            ia = tbia.Value;
            vp = (tbvp.Value - 90) * Math.PI / 180;
            ip = (tbip.Value - 90) * Math.PI / 180;

            z = vp - ip;
            if (z == Math.PI / 2 || z == -1 * Math.PI / 2)
            { pf2 = 0; }
            else { pf2 = Math.Cos(z); }
            if (z == Math.PI || z == -1 * Math.PI)
            { sin = 0; }
            else { sin = Math.Sin(z); }
            ////Labels
            txtpf.Text = Convert.ToString(pf2);
            // With va = ia = 10 and the default 60° gap, P = 0.5·100·0.5 = 25 and Q ≈
            // 0.5·100·0.866 = 43.3; at z = 0, P = 50 and Q = 0.
            txtp.Text = Convert.ToString(0.5 * va * ia * pf2);
            txtq.Text = Convert.ToString(0.5 * va * ia * sin);
            txtva.Text = Convert.ToString(va);
            txtvp.Text = Convert.ToString(tbvp.Value - 90);
            txtia.Text = Convert.ToString(ia);
            txtip.Text = Convert.ToString(tbip.Value - 90);
            if (z == 0)
            { pf.Text = "همفاز"; }
            if (z > 0)
            { pf.Text = "پسفاز"; }
            if (z < 0)
            { pf.Text = "پیشفاز"; }

            for (int counter = 0; counter < k; counter++)
            {
                v[counter] = va * Math.Cos(x[counter]);
                // ia = 10 lets the current waveform fill the whole ±10 range of chart1.
                i[counter] = ia * Math.Cos(x[counter] - z);
                // The extreme case for chart2: va = ia = 10 with z = 0 gives p = 50(1 + cos 2x),
                // peaking at 100 right at the top of the axis; z = ±π gives the mirror image,
                // reaching −100.
                p[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter])) + 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                pp[counter] = 0.5 * (va * ia * pf2 + va * ia * pf2 * Math.Cos(2 * x[counter]));
                pq[counter] = 0.5 * (va * ia * sin * Math.Sin(2 * x[counter]));
                o[counter] = 0;
            }
            // Chart1 rebuilt as before.
            chart1.Series.Clear();
            chart1.Series.Add("سیگنال ولتاژ");
            chart1.Series["سیگنال ولتاژ"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("سیگنال جریان");
            chart1.Series["سیگنال جریان"].ChartType = SeriesChartType.Line;
            chart1.Series.Add("محور صفر");
            chart1.Series["محور صفر"].ChartType = SeriesChartType.Line;
            chart1.Series["محور صفر"].IsVisibleInLegend = false;

            chart1.ChartAreas[0].AxisY.Maximum = 10;
            chart1.ChartAreas[0].AxisY.Minimum = -10;

            chart1.ChartAreas[0].AxisX.Title = "زمــان";
            chart1.ChartAreas[0].AxisX.LineColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


            chart1.ChartAreas[0].AxisY.LineColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
            chart1.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

            chart1.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart1.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart1.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart1.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart1.ChartAreas[0].AxisX.Interval = 4;
            chart1.ChartAreas[0].AxisY.Interval = 5;



            chart1.Series["سیگنال ولتاژ"].BorderWidth = 2;
            chart1.Series["سیگنال ولتاژ"].Color = Color.Gold;
            chart1.Series["سیگنال جریان"].BorderWidth = 2;
            chart1.Series["سیگنال جریان"].Color = Color.LightSkyBlue;

            chart1.Series["محور صفر"].BorderWidth = 2;
            chart1.Series["محور صفر"].Color = Color.White;

            chart1.ChartAreas[0].BackColor = Color.Black;

            //chart 2
            {
                // Chart2 rebuilt as before.
                chart2.Series.Clear();
                chart2.Series.Add("توان لحظه\u200Cای");
                chart2.Series["توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه حقیقی توان لحظه\u200Cای");
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("مؤلفه راکتیو توان لحظه\u200Cای");
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("توان حقیقی");
                chart2.Series["توان حقیقی"].ChartType = SeriesChartType.Line;
                chart2.Series.Add("محور صفر");
                chart2.Series["محور صفر"].ChartType = SeriesChartType.Line;
                chart2.Series["محور صفر"].IsVisibleInLegend = false;
                chart2.Series.Add("توان راکتیو");
                chart2.Series["توان راکتیو"].ChartType = SeriesChartType.Line;


                chart2.ChartAreas[0].AxisX.Title = "زمــان";
                chart2.ChartAreas[0].AxisX.LineColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);


                chart2.ChartAreas[0].AxisY.LineColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Tahoma", 14, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);
                chart2.ChartAreas[0].AxisY.LabelStyle.Font = new System.Drawing.Font("Tahoma", 11.5F, FontStyle.Regular);

                chart2.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
                chart2.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

                chart2.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
                chart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
                chart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

                chart2.ChartAreas[0].AxisX.Interval = 4;
                chart2.ChartAreas[0].AxisY.Interval = 50;

                chart2.Series["توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["توان لحظه\u200Cای"].Color = Color.Gold;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Color = Color.LightSkyBlue;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].BorderWidth = 2;
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Color = Color.OrangeRed;

                chart2.Series["توان حقیقی"].BorderWidth = 2;
                chart2.Series["توان حقیقی"].Color = Color.LightSkyBlue;
                chart2.Series["توان حقیقی"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.Series["محور صفر"].BorderWidth = 2;
                chart2.Series["محور صفر"].Color = Color.White;

                chart2.Series["توان راکتیو"].BorderWidth = 2;
                chart2.Series["توان راکتیو"].Color = Color.OrangeRed;
                chart2.Series["توان راکتیو"].BorderDashStyle = ChartDashStyle.Dash;

                chart2.ChartAreas[0].BackColor = Color.Black;

                // The ±100 bounds match the 10·10 extreme traced above, so p never leaves the
                // plot.
                chart2.ChartAreas[0].AxisY.Maximum = 100;
                chart2.ChartAreas[0].AxisY.Minimum = -100;
            }
            // P bar
            double[] xp = new double[2];
            double[] yp = new double[2];
            xp[0] = 0; yp[0] = 0.5 * va * ia * sin;
            // With va = ia = 10 at the default phases, this level sits at about 43.3.
            xp[1] = 12; yp[1] = 0.5 * va * ia * sin;
            for (int index1 = 0; index1 < 2; index1++)
            { chart2.Series["توان راکتیو"].Points.AddXY(xp[index1], yp[index1]); }

            // chart 3
            double[] xp2 = new double[2];
            double[] yp2 = new double[2];
            double[] xi2 = new double[2];
            double[] yi2 = new double[2];
            xp2[0] = 0; yp2[0] = 0; xi2[0] = 0; yi2[0] = 0;
            // Voltage tip as in Form1_Load; tbia does not affect it.
            if (Math.Cos((-1 * vp) + Math.PI / 2) == 1)
            {
                xp2[1] = -0.01;
                yp2[1] = va;
            }
            else { xp2[1] = va * Math.Sin((-1 * vp) + Math.PI / 2); yp2[1] = va * Math.Cos((-1 * vp) + Math.PI / 2); }
            // ia = 10 puts the current tip on the circle of radius 10, e.g. (5, −8.66) at ip =
            // −60°; it reaches the edge of the ±10 plot at ip = 0 or ±90°.
            xi2[1] = ia * Math.Sin((-1 * ip) + Math.PI / 2); yi2[1] = ia * Math.Cos((-1 * ip) + Math.PI / 2);

            // Chart3 rebuilt as before.
            chart3.Series.Clear();
            chart3.Series.Add("بردار ولتاژ");
            chart3.Series["بردار ولتاژ"].ChartType = SeriesChartType.Line;
            chart3.Series.Add("بردار جریان");
            chart3.Series["بردار جریان"].ChartType = SeriesChartType.Line;

            chart3.Series["بردار ولتاژ"].BorderWidth = 5;
            chart3.Series["بردار ولتاژ"].Color = Color.Gold;
            chart3.Series["بردار جریان"].BorderWidth = 5;
            chart3.Series["بردار جریان"].Color = Color.LightSkyBlue;

            chart3.ChartAreas[0].BackColor = Color.Black;

            chart3.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.White;
            chart3.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;


            chart3.ChartAreas[0].AxisX.LineColor = Color.White;
            chart3.ChartAreas[0].AxisX.TitleForeColor = Color.White;


            chart3.ChartAreas[0].AxisY.LineColor = Color.White;
            chart3.ChartAreas[0].AxisY.TitleForeColor = Color.White;

            chart3.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisY.MajorGrid.Enabled = true;
            chart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Black;
            chart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Black;

            chart3.ChartAreas[0].AxisY.Maximum = 10;
            chart3.ChartAreas[0].AxisY.Minimum = -10;
            chart3.ChartAreas[0].AxisX.Maximum = 10;
            chart3.ChartAreas[0].AxisX.Minimum = -10;

            chart3.ChartAreas[0].AxisX.LabelStyle.Format = "0";

            chart3.ChartAreas[0].AxisX.Interval = 5;
            chart3.ChartAreas[0].AxisY.Interval = 5;


            // Origin then tip for each vector.
            for (int index1 = 0; index1 < 2; index1++)
            {
                chart3.Series["بردار ولتاژ"].Points.AddXY(xp2[index1], yp2[index1]);
                chart3.Series["بردار جریان"].Points.AddXY(xi2[index1], yi2[index1]);
            }
            // P prime
            {
                double[] xpp = new double[2];
                double[] ypp = new double[2];
                xpp[0] = 0; ypp[0] = 0.5 * va * ia * pf2;
                // With va = ia = 10 at the default phases, the real-power level is 25.
                xpp[1] = 12; ypp[1] = 0.5 * va * ia * pf2;

                for (int index = 0; index < 2; index++)
                { chart2.Series["توان حقیقی"].Points.AddXY(xpp[index], ypp[index]); }

            }
            // Points are pushed after the rebuild, as in Form1_Load.
            for (int counter = 0; counter < k; counter++)
            {
                chart1.Series["سیگنال ولتاژ"].Points.AddXY(x[counter], v[counter]);
                chart1.Series["سیگنال جریان"].Points.AddXY(x[counter], i[counter]);

                chart2.Series["توان لحظه\u200Cای"].Points.AddXY(x[counter], p[counter]);
                chart2.Series["مؤلفه حقیقی توان لحظه\u200Cای"].Points.AddXY(x[counter], pp[counter]);
                chart2.Series["مؤلفه راکتیو توان لحظه\u200Cای"].Points.AddXY(x[counter], pq[counter]);
                chart2.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);

                chart1.Series["محور صفر"].Points.AddXY(x[counter], o[counter]);
            }
            #endregion
        }
        private void label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each click creates a new Form2 and shows it with Show, which returns at once; repeated
        /// clicks open more windows and Form1 stays usable.
        /// </summary>
        private void bt1_Click(object sender, EventArgs e)
        {
            // A fresh instance per click; no reference is kept, so Form1 does not track or close
            // these windows.
            Form2 f2 = new Form2();
            f2.Show();
        }

        /// <summary>
        /// Same pattern for Form3, wired to bt2 in the designer.
        /// </summary>
        private void bt2_Click(object sender, EventArgs e)
        {
            // A new Form3 each click, shown with Show without keeping a reference.
            Form3 f3 = new Form3();
            f3.Show();
        }
    }

}
