/*
 * Turns a population of ultimatum-game players into a heat map on a PictureBox and into an HTML
 * bar-chart page. computeScores sorts every player into a granularity-by-granularity grid by offer
 * share (x) and acceptance threshold (y), summing players, rounds, offers, thresholds and scores
 * per cell and finding the colour range. draw clears the bitmap, calls computeScores, fills each
 * cell with a colour from getValue via getColor, then labels the cells and draws the grid.
 * Subclasses change the shading by overriding getValue, the range getters or draw, and
 * create3DGraph reads whatever the latest computeScores left in the arrays.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


namespace UltimatumGame
{
    class Drawer
    {
        /// <summary>
        /// End points of the score colour scale: the lowest cell average maps to red, the highest
        /// to green.
        /// </summary>
        protected Color lowScoreColor = Color.Red, highScoreColor = Color.Green;

        protected PictureBox screen;
        protected int sizeX, sizeY;
        protected Graphics g;
        public int granularity;
        protected int bucketSize;
        protected GameMaster game;
        Pen LinePen = Pens.Black;
        protected static Font labelFont = new Font("Arial", 10);

        /// <summary>
        /// Largest player count in any cell, and the lowest and highest per-round average scores
        /// over all cells, all set by computeScores.
        /// </summary>
        protected long maxCount;
        protected double minScore, maxScore;

        /// <summary>
        /// Per-cell sums indexed [offer bucket, acceptance bucket]; they are sized once in the
        /// constructor, so granularity must not grow afterwards.
        /// </summary>
        protected double[,] ScoreInBuckets, OfferingInBuckets, AcceptanceInBuckets;
        protected int[,] countInBucket, RoundsInBucket;

       

        /// <summary>
        /// Maps a score linearly onto red..green between minScore and maxScore; e.g. range 0..100
        /// and score 50 give red 127, green 64, blue 0. Negative scores, which getValue returns for
        /// cells without rounds, become light grey, and an empty range returns red to avoid
        /// dividing by zero.
        /// </summary>
        protected virtual Color getColor(double score)
        {        
            if (score < 0)
                return Color.LightGray;
            if (maxScore == minScore)
                return lowScoreColor;

            int red = (int)((highScoreColor.R - lowScoreColor.R) * (score - minScore) / (maxScore - minScore) + lowScoreColor.R);
            int blue = (int)((highScoreColor.B - lowScoreColor.B) * (score - minScore) / (maxScore - minScore) + lowScoreColor.B);
            int green = (int)((highScoreColor.G - lowScoreColor.G) * (score - minScore) / (maxScore - minScore) + lowScoreColor.G);

            return Color.FromArgb(red, green, blue);
        }

        protected void computeScores() {

            // All sums are cleared first because the arrays persist between calls.
            for (int x = 0; x < granularity; x++)
                for (int y = 0; y < granularity; y++)
                {
                    ScoreInBuckets[x, y] = 0;
                    countInBucket[x, y] = 0;
                    OfferingInBuckets[x, y] = 0;
                    AcceptanceInBuckets[x, y] = 0;
                    RoundsInBucket[x, y] = 0;
                }

            
            // Sentinels that the first real cell average replaces in the loop below.
            maxScore = -1;
            minScore = Int32.MaxValue;
            foreach (GamePlayer p in game.players)
            {
                // Truncation picks the bucket, e.g. granularity 10 and offer 0.37 give bucket 3; a
                // share of exactly 1 gives 10, which is clamped into the last bucket 9.
                int offerBucket = (int)(p.offerPercentage * granularity), acceptanceBucket = (int)(p.acceptancePercentage * granularity);
                if (offerBucket >= granularity - 1)
                    offerBucket = granularity - 1;
                if (acceptanceBucket >= granularity - 1)
                    acceptanceBucket = granularity - 1;
                countInBucket[offerBucket, acceptanceBucket]++;

                OfferingInBuckets[offerBucket, acceptanceBucket] += p.offerPercentage;
                AcceptanceInBuckets[offerBucket, acceptanceBucket] += p.acceptancePercentage;
                // Rounds are summed so that getValue can turn the summed score into a score per
                // round for the whole cell.
                RoundsInBucket[offerBucket, acceptanceBucket] += p.roundsPlayed;

                ScoreInBuckets[offerBucket, acceptanceBucket] += p.score;
            }

            maxCount = 0;
            for (int x = 0; x < granularity; x++)
                for (int y = 0; y < granularity; y++)
                {

                    // Buckets without rounds add their raw score (usually 0) to the min/max range,
                    // which can pull minScore down to 0. Averages are floored as getValue floors them.
                    double avgScore = (RoundsInBucket[x, y] == 0) ? ScoreInBuckets[x, y] : Math.Floor(ScoreInBuckets[x, y] / RoundsInBucket[x, y]);
                    if (maxScore < avgScore) maxScore = avgScore;
                    if (minScore > avgScore) minScore = avgScore;
                    if (maxCount < countInBucket[x, y])
                        maxCount = countInBucket[x, y];
                }
        }


        public virtual void draw()
        {
            // Width is divided by granularity + 1, keeping one cell-width free on the right; e.g.
            // a 550x500 box with granularity 10 gives 50-pixel cells.
            bucketSize = Math.Min(sizeX / (granularity + 1), sizeY / (granularity));
            g.Clear(Color.White);
            
            computeScores();
            for(int x = 0; x < granularity; x++)
                for (int y = 0; y < granularity; y++)
                {
                    using (SolidBrush brush = new SolidBrush(this.getColor(this.getValue(x, y))))
                        g.FillRectangle(brush, x * bucketSize, y * bucketSize, bucketSize, bucketSize);
                    
                    g.DrawString(countInBucket[x, y].ToString(), labelFont, Brushes.Black, x * bucketSize, y * bucketSize);
                    g.DrawString(RoundsInBucket[x, y].ToString(), labelFont, Brushes.Black, x * bucketSize + 20, y * bucketSize);
                    // The offer, acceptance and score labels are means per player in the cell,
                    // whereas the fill colour uses score per round.
                    g.DrawString("Off: " + (OfferingInBuckets[x, y]/countInBucket[x, y]).ToString(), labelFont, Brushes.Black, x * bucketSize, y * bucketSize + 20);
                    g.DrawString("Acc: " + (AcceptanceInBuckets[x, y]/countInBucket[x, y]).ToString(), labelFont, Brushes.Black, x * bucketSize, y * bucketSize + 40);
                    g.DrawString("Score: " + (ScoreInBuckets[x, y] / countInBucket[x, y]).ToString(), labelFont, Brushes.Black, x * bucketSize, y * bucketSize + 60);
                }
            this.drawGrid();
            screen.Refresh();
        }

        /// <summary>
        /// Pools the cell as total score over total rounds, floored; e.g. players with 3000 and
        /// 1000 points over 20 rounds each give 4000/40 = 100. A cell with no rounds yields -1,
        /// which getColor shows as grey.
        /// </summary>
        public virtual double getValue(int x, int y) {
            return (RoundsInBucket[x, y] == 0) ? -1 : Math.Floor(ScoreInBuckets[x,y] / RoundsInBucket[x, y]);
        }

        protected void drawGrid() {
            // Runs granularity + 1 times so both outer borders are drawn along with the inner
            // lines.
            for (int index = 0; index <= granularity; index++)
            {
                g.DrawLine(LinePen, index * bucketSize, 0, index * bucketSize, bucketSize * granularity);
                g.DrawLine(LinePen, 0, index * bucketSize, bucketSize * granularity, index * bucketSize);
            }
        }


        /// <summary>
        /// Draws into a new bitmap the size of the PictureBox, which becomes the box's image; g
        /// keeps drawing on that bitmap and screen.Refresh shows the result.
        /// </summary>
        public Drawer(PictureBox pic, GameMaster gm, int granularity) {
            this.screen = pic;
            this.sizeX = pic.Width;
            this.sizeY = pic.Height;
            pic.Image = new Bitmap(sizeX, sizeY);
            this.granularity = granularity;
            this.game = gm;
            this.g = Graphics.FromImage(pic.Image);

            ScoreInBuckets = new double[granularity, granularity];
            AcceptanceInBuckets = new double[granularity, granularity];
            OfferingInBuckets = new double[granularity, granularity];
            countInBucket = new int[granularity, granularity];
            RoundsInBucket = new int[granularity, granularity];
        }

        /// <summary>
        /// Leaves the screen, graphics and arrays unset, so draw, computeScores and create3DGraph
        /// need the other constructor.
        /// </summary>
        public Drawer() {
        }

        public virtual double getMaxValue() { return maxScore; }
        public virtual double getMinValue() { return minScore; }
        


        public void create3DGraph(string outputFileName)
        {
            String title = "JMENO";
            // The path is relative to the working directory; the page loads its stylesheets and
            // scripts by relative names, so they must sit in that same Graph folder.
            using (StreamWriter file = new StreamWriter(@"..\Graph\" + outputFileName))
            {
                file.Write("<!DOCTYPE html>\r\n");
                file.Write("<html lang=\"en\"><head>\r\n");
                file.Write("<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\">\r\n");
                file.Write("    <title>"+ title +"</title>\r\n");
                file.Write("    <meta charset=\"utf-8\">\r\n");
                file.Write("    <link rel=\"stylesheet\" href=\"reset.css\">\r\n");
                file.Write("<link rel=\"stylesheet\" href=\"scenes.css\">\r\n");
                file.Write("  </head>\r\n  ");
                file.Write("\r\n  <body style=\"background-color: rgb(100, 100, 100);\">\r\n    \r\n");
                file.Write("    <div id=\"valuelabel\">\r\n</div>\r\n\r\n");
                file.Write("<div id=\"div-legend\">\r\n");
                file.Write("  <h4>"+title +"</h4>");
                file.Write("  \r\n</div>\r\n\r\n");
                file.Write("    <div id=\"preview-footer\">\r\n      Created with <a href=\"http://threegraphs.com/\" target=\"_blank\">threegraphs.com</a>. Powererd by <a href=\"http://mrdoob.github.com/three.js/\" target=\"_blank\">Three.js</a>\r\n    </div> \r\n   \r\n  <script src=\"ga.js\" async=\"\" type=\"text/javascript\"></script><script type=\"text/javascript\">\r\n    chartType = \"bar\";\r\n    loadType = \"sample\";\r\n  </script>\r\n  \r\n  <script type=\"text/javascript\" src=\"settings.js\"></script>\r\n  <script type=\"text/javascript\">\r\n    staticUrl = \"/static/\";\r\n    chartTitle = \"" + title + "\"\r\n  </script>\r\n  ");
                file.Write("  <script type=\"text/javascript\">schema =\r\n    {\r\n        \"cols\": [");
                // One column per offer bucket, labelled by its lower bound and coloured
                // alternately; e.g. granularity 8 and i = 3 give floor(37.5), so "Offers 37%".
                for (int i = 0; i < granularity; i++)
                {
                    String columnName = "Offers " + (int)(Math.Floor(i*100.0/granularity)) + "%";
                    if (i%2 == 0)
                        file.Write("{ \"name\": \"" + columnName + "\", \"color\": \"fc55f6\" }");
                    else
                        file.Write("{ \"name\": \"" + columnName + "\", \"color\": \"2b6bdf\" }");
                    if (i < granularity-1)
                        file.WriteLine(",");
                }
                file.WriteLine("],\r\n        \"rows\": [");
                for (int i = 0; i < granularity; i++)
                {
                    String rowName = "Accepts " + (int)(Math.Floor(i*100.0 / granularity)) + "%";
                    file.Write(" { \"name\": \"" + rowName + "\" }");
                    if (i < granularity-1)
                        file.WriteLine(",");
                }

                file.WriteLine("]\r\n}; dataValues = [");

                // Each output row x is an acceptance bucket holding getValue(y, x) over offer
                // buckets y, which transposes the grid so rows match the row labels; empty cells
                // are written as -1 by the base getValue.
                for (int x = 0; x < granularity; x++)
                {
                    file.Write("["); 
                    for (int y = 0; y < granularity; y++)
                    {
                        file.Write(getValue(y, x));
                        if (y < granularity - 1)
                            file.Write(",");
                        else
                            file.Write("]");
                    }
                    if (x < granularity-1)
                        file.WriteLine(",");
                }

                file.WriteLine("];\r\n   </script>");

                file.Write("  <script type=\"text/javascript\" src=\"jquery-1.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"three.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"TrackballControls.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"TrackballControlsTouch.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"utils.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"NiceScale.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"BarCubes.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"ScaleTexts.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"helvetiker_bold.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"scene_bar.js\"></script>\r\n");
                file.Write("  <script type=\"text/javascript\">\r\n    \r\n");
                file.Write("    valHeight=1000;backColor='000000';scaleTextColor='ffffff';pieHeight=150;countryFocus=\"Libya\";valTextColor='ffffff';\r\n    \r\n");
                file.Write("  </script>\r\n");
                file.Write("  <script type=\"text/javascript\" src=\"init_embed.js\"></script><canvas height=\"943\" width=\"1920\"></canvas>\r\n  \r\n\r\n");
                file.Write("</body></html>");

                file.Close();

            }
        




        }
    }
}
