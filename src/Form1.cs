/*
 * Builds a population of randomly set players, copies the window's settings into the game and
 * repaints through a drawer picked by the view controls. The constructor and the New population
 * button both go through newPopulation, which makes a fresh GameMaster, applies the settings, adds
 * the players and builds a drawer that draws at once. Play applies the settings again before it
 * runs, so edited amounts, evolution or mutation values take effect on the next batch without a
 * new population. Every action ends in draw, which refreshes the steps and scale labels.
 */
using System;
using System.Windows.Forms;

namespace UltimatumGame
{
    /// <summary>
    /// Main window: one GameMaster, the controls that drive it and the picture box a drawer paints.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared by every Form1, so each new population reads further along one sequence rather
        /// than starting a new generator.
        /// </summary>
        private static Random r = new Random();

        internal GameMaster game;
        internal Drawer drawer;

        public Form1()
        {
            InitializeComponent();
            newPopulation();
        }

        private void applySettings()
        {
            game.amountToPlay = (int)amountNumericUpDown.Value;
            game.evolution = evolutionCheckBox.Checked;
            game.evolutionPhase = (int)evolutionPhaseNumericUpDown.Value;
            game.tournamentSize = (int)tournamentSizeNumericUpDown.Value;
            game.mutationChance = (double)mutationChanceNumericUpDown.Value;
            game.mutationRange = (double)mutationRangeNumericUpDown.Value;
        }

        private void newPopulation()
        {
            game = new GameMaster();
            applySettings();
            // The players control has a minimum of 2. NextDouble returns values in [0, 1), so no
            // share starts at exactly 1.
            for (int i = 0; i < playersNumericUpDown.Value; i++)
                game.addPlayer(new GamePlayer(r.NextDouble(), r.NextDouble()));
            makeDrawer();
        }

        /// <summary>
        /// The drawer's arrays are sized for one granularity, so it is made anew on each change.
        /// </summary>
        private void makeDrawer()
        {
            int granularity = (int)granularityNumericUpDown.Value;
            // Counts view shows players per bucket; otherwise the base Drawer shows scores.
            if (countsRadioButton.Checked)
                drawer = new CountsDrawer(pictureBox1, game, granularity);
            else
                drawer = new Drawer(pictureBox1, game, granularity);
            draw();
        }

        private void draw()
        {
            drawer.draw();
            stepsLabel.Text = "Steps: " + game.totalStepsTaken;
            scaleLabel.Text = "Scale: " + drawer.getMinValue() + " to " + drawer.getMaxValue();
        }

        private void newPopulationButton_Click(object sender, EventArgs e)
        {
            newPopulation();
        }

        private void playButton_Click(object sender, EventArgs e)
        {
            // Picks up any setting edited since the last click before the rounds run.
            applySettings();
            // A rounds value of 0 plays nothing but still redraws.
            for (int i = 0; i < roundsNumericUpDown.Value; i++)
                game.playOneTurn();
            draw();
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            // Redraws so the grid and scale show the cleared scores.
            game.reset();
            draw();
        }

        private void view_Changed(object sender, EventArgs e)
        {
            // Bound to the counts radio button and granularity; unchecking Counts by picking
            // Scores also fires the counts button's CheckedChanged.
            makeDrawer();
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            // Brings the drawer's values up to date with the game before they are written.
            draw();
            drawer.create3DGraph(fileNameTextBox.Text);
        }
    }
}
