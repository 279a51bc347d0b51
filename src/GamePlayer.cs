/*
 * Holds one player's fixed strategy, an offer share and a minimum acceptable share, together with
 * its running score and the rounds it has taken part in as proposer or responder.
 */
using System;

namespace UltimatumGame
{
    class GamePlayer
    {
        public long score { get; private set; }
        public double offerPercentage { get; private set; }
        public int roundsPlayed { get; private set; }
        public double acceptancePercentage { get; private set; }

        public void receiveReward(int reward)
        {
            this.score = this.score + reward;

        }

        public bool willAccept(int offer, int totalAmount) {
            
            roundsPlayed++;
            // Accepts when the offer reaches the threshold; e.g. out of 1000, a threshold of 0.35
            // accepts any offer of 350 or more.
            if (totalAmount * this.acceptancePercentage <= offer)
                return true;
            else
                return false;
        }
        public int makeOffer(int totalAmount) {
                       
            roundsPlayed++;
            // The cast truncates, e.g. 1000 × 0.333 gives 333.
            return (int)(totalAmount * this.offerPercentage);
        }


        public GamePlayer(double offer, double acceptance)
        {
            this.acceptancePercentage = acceptance;
            this.offerPercentage = offer;
            this.score = 0;
            this.roundsPlayed = 0;
            // Only values above 1 are rejected, and only after the fields are set.
            if (acceptance > 1 || offer > 1)
                throw new Exception();
        }

        public void reset()
        {
            this.score = 0;
            this.roundsPlayed = 0;
        }
    }
}
