/*
 * Drives a shown Form1 through its sliders and buttons, then checks the text boxes, the caption
 * and the chart points it produces. Private controls are reached by reflection from their field
 * names, so renaming a field in Form1 breaks these tests at run time, not at compile time. Each
 * scroll sets a TrackBar's Value and invokes OnScroll. The expected numbers follow the help text's
 * formulas, and the tests expect slider value s to give a phase of s − 90 degrees.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ISPP.Tests
{
    public class Form1Tests
    {
        const string Voltage = "سیگنال ولتاژ", Current = "سیگنال جریان";
        const string Power = "توان لحظه\u200Cای", Real = "مؤلفه حقیقی توان لحظه\u200Cای", Reactive = "مؤلفه راکتیو توان لحظه\u200Cای";
        const string VoltagePhasor = "بردار ولتاژ", CurrentPhasor = "بردار جریان";

        /// <summary>
        /// Show, not just construction, so Load-time handlers have run before any assertion; every
        /// caller disposes the form through using.
        /// </summary>
        static Form1 Shown()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        static T Field<T>(Form1 form, string name) =>
            (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Setting Value alone raises only ValueChanged, so OnScroll is invoked to raise Scroll as
        /// a user drag would.
        /// </summary>
        static void Scroll(Form1 form, string slider, int value)
        {
            var bar = Field<TrackBar>(form, slider);
            bar.Value = value;
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        static double Box(Form1 form, string name) => Convert.ToDouble(Field<TextBox>(form, name).Text);

        static Series Curve(Form1 form, string chart, string series) => Field<Chart>(form, chart).Series[series];

        /// <summary>
        /// The highest sampled y of a chart1 series reaches the amplitude only if a sample lands on
        /// the crest, which is why the current test uses a loose tolerance.
        /// </summary>
        static double Peak(Form1 form, string series) => Curve(form, "chart1", series).Points.Max(p => p.YValues[0]);

        /// <summary>
        /// The second point of a chart3 series is taken as the phasor tip, and both coordinates are
        /// compared after rounding to two decimals.
        /// </summary>
        static void AssertTip(Form1 form, string series, double x, double y)
        {
            DataPoint tip = Curve(form, "chart3", series).Points[1];
            Assert.Equal(x, tip.XValue, 2);
            Assert.Equal(y, tip.YValues[0], 2);
        }

        static void AssertPower(Form1 form, double p, double q)
        {
            Assert.Equal(p, Box(form, "txtp"), 2);
            Assert.Equal(q, Box(form, "txtq"), 2);
        }

        [Fact]
        public void StartShowsTheDesignerDefaults()
        {
            using (Form1 form = Shown())
            {
                // Defaults Vm 10, phase 0, Im 5 and phase −60 give z = 60°: pf = cos 60° = 0.5, P
                // = ½·10·5·0.5 = 12.5 W, Q = 25·sin 60° ≈ 21.65 var, and the caption is lagging
                // because z > 0.
                Assert.Equal(0.5, Box(form, "txtpf"), 10);
                AssertPower(form, 12.5, 21.65);
                Assert.Equal("پسفاز", Field<Label>(form, "pf").Text);
                Assert.Equal(new[] { 10.0, 0, 5, -60 }, new[] { "txtva", "txtvp", "txtia", "txtip" }.Select(b => Box(form, b)));
                Assert.Equal(120, Curve(form, "chart1", Voltage).Points.Count);
                Assert.Equal(120, Curve(form, "chart1", Current).Points.Count);
                AssertTip(form, VoltagePhasor, 10, 0);
                // 5·(cos −60°, sin −60°) ≈ (2.5, −4.33).
                AssertTip(form, CurrentPhasor, 2.5, -4.33);
            }
        }

        [Fact]
        public void VoltageAmplitudeSliderRedraws()
        {
            using (Form1 form = Shown())
            {
                // Vm 4 scales both powers by 4/10, giving P = 5 and Q ≈ 8.66.
                Scroll(form, "tbva", 4);
                Assert.Equal(4, Box(form, "txtva"));
                AssertPower(form, 5, 8.66);
                Assert.Equal(4, Peak(form, Voltage), 2);
            }
        }

        [Fact]
        public void VoltagePhaseSliderRedraws()
        {
            using (Form1 form = Shown())
            {
                // Slider 60 gives voltage phase −30°, so z = −30 − (−60) = 30°: P = 25·cos 30° ≈
                // 21.65, Q = 12.5, and the tip is 10·(cos −30°, sin −30°) ≈ (8.66, −5).
                Scroll(form, "tbvp", 60);
                Assert.Equal(-30, Box(form, "txtvp"));
                AssertPower(form, 21.65, 12.5);
                AssertTip(form, VoltagePhasor, 8.66, -5);
            }
        }

        [Fact]
        public void CurrentAmplitudeSliderRedraws()
        {
            using (Form1 form = Shown())
            {
                // Im 10 gives P = ½·10·10·0.5 = 25 and Q = 50·sin 60° ≈ 43.30.
                Scroll(form, "tbia", 10);
                Assert.Equal(10, Box(form, "txtia"));
                AssertPower(form, 25, 43.30);
                Assert.Equal(10, Peak(form, Current), 0.05);
            }
        }

        [Fact]
        public void CurrentPhaseSliderRedraws()
        {
            using (Form1 form = Shown())
            {
                // Current phase −30° gives z = 0 − (−30) = 30°, so the powers match the
                // voltage-phase case, and the tip is 5·(cos −30°, sin −30°) ≈ (4.33, −2.5).
                Scroll(form, "tbip", 60);
                Assert.Equal(-30, Box(form, "txtip"));
                AssertPower(form, 21.65, 12.5);
                AssertTip(form, CurrentPhasor, 4.33, -2.5);
            }
        }

        /// <summary>
        /// Slider 150 sets current phase 60° and z = −60°, which is leading; slider 90 sets 0° and
        /// z = 0, which is in phase.
        /// </summary>
        [Theory]
        [InlineData(150, "پیشفاز")]
        [InlineData(90, "همفاز")]
        public void CaptionFollowsTheSignOfZ(int currentPhase, string caption)
        {
            using (Form1 form = Shown())
            {
                Scroll(form, "tbip", currentPhase);
                Assert.Equal(caption, Field<Label>(form, "pf").Text);
            }
        }

        [Fact]
        public void QuarterAndHalfTurnDifferencesGiveExactZeros()
        {
            using (Form1 form = Shown())
            {
                // Current phase −90° makes z = 90°, where cos in double arithmetic leaves a
                // residue near 6e−17, so the exact text "0" requires the form to drop such
                // residues; voltage phase 90° then gives z = 180° and tests sin the same way.
                Scroll(form, "tbip", 0);
                Assert.Equal("0", Field<TextBox>(form, "txtpf").Text);
                Assert.Equal("0", Field<TextBox>(form, "txtp").Text);
                Scroll(form, "tbvp", 180);
                Assert.Equal("0", Field<TextBox>(form, "txtq").Text);
            }
        }

        [Fact]
        public void VoltagePhasorAtPlus90IsDrawnJustLeftOfTheAxis()
        {
            using (Form1 form = Shown())
            {
                // At +90° the x of 10·cos would be a tiny positive residue, yet the test expects
                // exactly −0.01 on x and 10 on y.
                Scroll(form, "tbvp", 180);
                DataPoint tip = Curve(form, "chart3", VoltagePhasor).Points[1];
                Assert.Equal(-0.01, tip.XValue);
                Assert.Equal(10, tip.YValues[0]);
            }
        }

        [Fact]
        public void RepeatedScrollsDoNotStackSeries()
        {
            using (Form1 form = Shown())
            {
                // Redraws that appended points rather than replacing them would show multiples of
                // the start counts after three scrolls.
                for (int value = 0; value < 3; value++)
                    Scroll(form, "tbva", value);
                Assert.Equal(new[] { 120, 120, 120 }, Field<Chart>(form, "chart1").Series.Select(s => s.Points.Count));
                Assert.Equal(new[] { 120, 120, 120, 2, 120, 2 }, Field<Chart>(form, "chart2").Series.Select(s => s.Points.Count));
                Assert.Equal(new[] { 2, 2 }, Field<Chart>(form, "chart3").Series.Select(s => s.Points.Count));
            }
        }

        [Fact]
        public void InstantaneousPowerIsTheProductOfTheDrawnSignals()
        {
            using (Form1 form = Shown())
            {
                AssertProduct(form);
                // Slider 130 sets voltage phase 40°, so the identities are also checked away from
                // the defaults.
                Scroll(form, "tbvp", 130);
                AssertProduct(form);
            }
        }

        static void AssertProduct(Form1 form)
        {
            var v = Curve(form, "chart1", Voltage).Points;
            var i = Curve(form, "chart1", Current).Points;
            var p = Curve(form, "chart2", Power).Points;
            var pp = Curve(form, "chart2", Real).Points;
            var pq = Curve(form, "chart2", Reactive).Points;
            // Sample by sample, to nine decimals, power must equal voltage times current and also
            // the sum of its real and reactive parts; the shared index assumes every one of these
            // series has as many points as the power series.
            for (int n = 0; n < p.Count; n++)
            {
                Assert.Equal(v[n].YValues[0] * i[n].YValues[0], p[n].YValues[0], 9);
                Assert.Equal(pp[n].YValues[0] + pq[n].YValues[0], p[n].YValues[0], 9);
            }
        }

        [Fact]
        public void AboutButtonOpensForm2()
        {
            using (Form1 form = Shown())
            {
                // PerformClick raises Click as a user click would; Single fails unless exactly one
                // Form2 is open, and the form is disposed here because using covers only Form1.
                Field<Button>(form, "bt1").PerformClick();
                Form2 about = Application.OpenForms.OfType<Form2>().Single();
                Assert.True(about.Visible);
                Assert.Contains("bellaren", about.Text);
                about.Dispose();
            }
        }

        [Fact]
        public void HelpButtonOpensForm3()
        {
            using (Form1 form = Shown())
            {
                Field<Button>(form, "bt2").PerformClick();
                Form3 help = Application.OpenForms.OfType<Form3>().Single();
                Assert.True(help.Visible);
                Assert.Contains("cos z", help.Controls.OfType<TextBox>().Single().Text);
                help.Dispose();
            }
        }
    }
}
