/*
 * Drives Form1 as a user would: shows a window, sets controls, clicks buttons with PerformClick
 * and checks the game, drawer and labels through the form's internal fields. Parallel runs are
 * turned off for the assembly, because every test opens a real form and the export test changes
 * the process-wide current directory. Each test disposes its form through using.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UltimatumGame.Tests
{
    /// <summary>
    /// One test a job, driven through the main window's controls.
    /// </summary>
    public class WindowTests
    {
        /// <summary>
        /// Button.PerformClick does nothing unless the button can be selected, which needs a
        /// visible form, so every test shows its window first.
        /// </summary>
        private static Form1 showForm()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// Sums every bucket. For a CountsDrawer this is the number of players placed, so it must
        /// equal the population size.
        /// </summary>
        private static double countAll(Drawer drawer)
        {
            double sum = 0;
            for (int x = 0; x < drawer.granularity; x++)
                for (int y = 0; y < drawer.granularity; y++)
                    sum += drawer.getValue(x, y);
            return sum;
        }

        [Fact]
        public void newPopulationMakesAGameWithTheWindowsSettings()
        {
            using (Form1 form = showForm())
            {
                // The constructor built a population from the default of 100 players.
                Assert.Equal(100, form.game.players.Count);
                GameMaster first = form.game;
                // Checking Counts now rebuilds the drawer for the old game; the new population
                // below rebuilds it again, reading this choice.
                form.countsRadioButton.Checked = true;
                form.playersNumericUpDown.Value = 5;
                form.amountNumericUpDown.Value = 500;
                form.newPopulationButton.PerformClick();

                Assert.NotSame(first, form.game);
                Assert.Equal(5, form.game.players.Count);
                // The amount reaches the new game only through applySettings inside newPopulation.
                Assert.Equal(500, form.game.amountToPlay);
                Assert.All(form.game.players, p => Assert.True(p.offerPercentage < 1 && p.acceptancePercentage < 1));
                // Five players spread over the counts grid sum to 5.
                Assert.Equal(5, countAll(form.drawer));
            }
        }

        [Fact]
        public void playRunsTheRoundsAndShowsTheSteps()
        {
            using (Form1 form = showForm())
            {
                form.amountNumericUpDown.Value = 999;
                form.roundsNumericUpDown.Value = 50;
                // Play applies the new amount before the 50 rounds run.
                form.playButton.PerformClick();

                Assert.Equal(50, form.game.totalStepsTaken);
                // Each step plays two rounds in total, so 50 steps give 100.
                Assert.Equal(100, form.game.players.Sum(p => p.roundsPlayed));
                long total = form.game.players.Sum(p => p.score);
                // Each accepted deal pays out the full 999 between proposer and responder, so the
                // total is a multiple of 999; rejections add 0.
                Assert.True(total > 0 && total % 999 == 0);
                Assert.Equal("Steps: 50", form.stepsLabel.Text);
            }
        }

        [Fact]
        public void evolutionUsesTheWindowsMutationSettings()
        {
            using (Form1 form = showForm())
            {
                // Two players keep the pairs of parents few enough to check every pair below.
                form.playersNumericUpDown.Value = 2;
                form.newPopulationButton.PerformClick();
                form.evolutionCheckBox.Checked = true;
                form.evolutionPhaseNumericUpDown.Value = 1;
                form.mutationChanceNumericUpDown.Value = 1;
                form.mutationRangeNumericUpDown.Value = 1;
                form.roundsNumericUpDown.Value = 1;

                // With phase 1 every step evolves; a child farther than 0.05 from every parents'
                // mean needs a mutation wider than the default range of 0.1.
                int farChildren = 0;
                // Forty draws let the count of far children stand against chance.
                for (int i = 0; i < 40; i++)
                {
                    GamePlayer[] before = form.game.players.ToArray();
                    form.playButton.PerformClick();
                    GamePlayer child = form.game.players.Last();
                    Assert.Equal(2, form.game.players.Count);
                    // Pairs include a player with itself, so a child copying one parent also
                    // counts as near.
                    bool nearMean = before.Any(a => before.Any(b =>
                        Math.Abs(child.offerPercentage - (a.offerPercentage + b.offerPercentage) / 2) <= 0.05 &&
                        Math.Abs(child.acceptancePercentage - (a.acceptancePercentage + b.acceptancePercentage) / 2) <= 0.05));
                    if (!nearMean)
                        farChildren++;
                }
                // Needs only a quarter of the children to land far, which tolerates random
                // mutations that happen to be small.
                Assert.True(farChildren >= 10, farChildren + " of 40 children mutated widely");
            }
        }

        [Fact]
        public void resetScoresClearsPlayersAndRedraws()
        {
            using (Form1 form = showForm())
            {
                form.roundsNumericUpDown.Value = 200;
                form.playButton.PerformClick();
                // After 200 rounds the scale must show some nonzero values.
                Assert.NotEqual("Scale: 0 to 0", form.scaleLabel.Text);

                form.resetButton.PerformClick();
                Assert.All(form.game.players, p => Assert.True(p.score == 0 && p.roundsPlayed == 0));
                // After a reset the test expects the scale to read 0 to 0.
                Assert.Equal("Scale: 0 to 0", form.scaleLabel.Text);
            }
        }

        [Fact]
        public void viewChoosesTheDrawerAndGranularity()
        {
            using (Form1 form = showForm())
            {
                // Checking the radio button rebuilds the drawer at once through view_Changed.
                form.countsRadioButton.Checked = true;
                Assert.IsType<CountsDrawer>(form.drawer);
                // The counts view's scale starts at 0, as the test expects.
                Assert.Equal("Scale: 0 to " + form.drawer.getMaxValue(), form.scaleLabel.Text);

                form.granularityNumericUpDown.Value = 3;
                Assert.Equal(3, form.drawer.granularity);
                // The new drawer has 3 × 3 buckets but still places all 100 players.
                Assert.Equal(100, countAll(form.drawer));

                form.scoresRadioButton.Checked = true;
                Assert.IsType<Drawer>(form.drawer);
                // Switching back to Scores keeps the granularity, since makeDrawer reads it again.
                Assert.Equal(3, form.drawer.granularity);

                // Small amounts give close, fractional per-round averages in every bucket.
                form.granularityNumericUpDown.Value = 2;
                form.amountNumericUpDown.Value = 3;
                // The default 10000 rounds at amount 3 give each of the 2 × 2 buckets played
                // rounds.
                form.playButton.PerformClick();
                double[] shown = { form.drawer.getValue(0, 0), form.drawer.getValue(0, 1), form.drawer.getValue(1, 0), form.drawer.getValue(1, 1) };
                // The reported minimum must equal the smallest of the four shown buckets.
                Assert.Equal(shown.Min(), form.drawer.getMinValue());
            }
        }

        [Fact]
        public void exportWritesTheShownGridIntoGraphByAcceptanceRow()
        {
            // A fresh temporary folder with sibling Graph and src folders, so the export's output
            // can be found and then deleted.
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "Graph"));
            Directory.CreateDirectory(Path.Combine(root, "src"));
            string startDirectory = Environment.CurrentDirectory;
            // The export is expected to write into Graph next to the current directory, so the
            // test runs from src.
            Environment.CurrentDirectory = Path.Combine(root, "src");
            try
            {
                using (Form1 form = showForm())
                {
                    form.countsRadioButton.Checked = true;
                    form.granularityNumericUpDown.Value = 3;
                    form.fileNameTextBox.Text = "test.html";
                    form.exportButton.PerformClick();
                    // The file name from the text box is placed under root/Graph.
                    string page = File.ReadAllText(Path.Combine(root, "Graph", "test.html"));

                    string[] names = Regex.Matches(page, "\"name\": \"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                    // Bucket starts of 0, 1/3 and 2/3 are labelled as whole percents, so 66%, not
                    // 67%; offer labels come before acceptance labels.
                    Assert.Equal(new[] { "Offers 0%", "Offers 33%", "Offers 66%", "Accepts 0%", "Accepts 33%", "Accepts 66%" }, names);
                    string values = Regex.Match(page, "dataValues = \\[(.*?)\\];", RegexOptions.Singleline).Groups[1].Value;
                    string[] rows = Regex.Matches(values, "\\[([^\\]]*)\\]").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
                    // One row per acceptance bucket.
                    Assert.Equal(3, rows.Length);
                    for (int accept = 0; accept < 3; accept++)
                    {
                        // Parsed with the invariant culture, so the decimal point is read the same
                        // on every machine.
                        double[] row = rows[accept].Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                        // Within a row, the columns run over offer buckets for that acceptance
                        // bucket.
                        Assert.Equal(new[] { form.drawer.getValue(0, accept), form.drawer.getValue(1, accept), form.drawer.getValue(2, accept) }, row);
                    }
                }
            }
            finally
            {
                // Restores the process's directory before deleting the folder it points into.
                Environment.CurrentDirectory = startDirectory;
                Directory.Delete(root, true);
            }
        }
    }
}
