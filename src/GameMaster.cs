/*
 * Runs a random-pairing ultimatum game over a shared list of players and, when evolution is on,
 * periodically replaces a weak player with an offspring of strong ones. Each playOneTurn call
 * counts a step, may call evolve, then has one random player propose a split of amountToPlay to
 * another, paying both only if the offer is accepted. evolve picks the worst of one random
 * tournament and the best of two others by score per round, averages the two winners' strategies,
 * optionally mutates and clamps them, and swaps the new player in for the worst, so the population
 * size stays the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UltimatumGame
{
    class GameMaster
    {
        private static Random r = new Random();

        public List<GamePlayer> players;
        private int amountToPlayValue;

        public long totalStepsTaken = 0;
        public bool evolution = false;
        public int tournamentSize = 3;
        public double mutationChance = 0.05;
        public double mutationRange = 0.1;
        public int evolutionPhase = 1000; 


        public int amountToPlay { get => amountToPlayValue; set => amountToPlayValue = value; }

        public GameMaster() {
            this.players = new List<GamePlayer>(); 
            this.amountToPlay = 1000;
            
        }

        public void reset() {
            foreach(GamePlayer p in this.players)
                p.reset();
        }

        public void playOneTurn() {
            // Choose random players
            int player1, player2;
            totalStepsTaken++;
          
            // With the default phase of 1000, evolution runs on steps 999, 1999 and so on, before
            // that step's pairing.
            if (this.evolution && (totalStepsTaken % evolutionPhase == evolutionPhase-1))
                evolve();

            // The retry loop needs at least two players; with only one it never ends.
            player1 = r.Next(players.Count());            
            do
            {
                player2 = r.Next(this.players.Count());
            }
            while (player1 == player2);            

            // Both players' round counts rise whether or not the offer is accepted; a rejected
            // offer pays nothing to either.
            int offer = players[player1].makeOffer(this.amountToPlay);
            if (players[player2].willAccept(offer, this.amountToPlay))
            {
                players[player1].receiveReward(this.amountToPlay - offer);
                players[player2].receiveReward(offer);
            }
            
        }

        private void evolve() {

            // Tournament entries are drawn with replacement, so one player can appear more than
            // once.
            List<GamePlayer> tournament = new List<GamePlayer>(tournamentSize);
            // Vytvoření turnaje
            for (int index = 0; index < tournamentSize; index++)
                tournament.Add(this.players[r.Next(this.players.Count)]);
           // nalezeni nejhoršího
            GamePlayer worstPlayer = tournament[0];
            // score is long and roundsPlayed int, so averages use integer division before becoming
            // double. Only the first entry is ranked by raw score when it has no rounds; later
            // entries without rounds are skipped.
            double worstScore = (worstPlayer.roundsPlayed == 0) ?  worstPlayer.score : worstPlayer.score / worstPlayer.roundsPlayed;
            
            for (int i = 1; i < tournament.Count; i++)
            {                
                if (tournament[i].roundsPlayed > 0 && tournament[i].score / tournament[i].roundsPlayed < worstScore)
                {
                    worstPlayer = tournament[i];
                    worstScore = tournament[i].score / tournament[i].roundsPlayed;
                }
            }

            //nalezení 2 nejlepších a jejich crossover
            List<GamePlayer> tournamentBest1 = new List<GamePlayer>(tournamentSize);
            List<GamePlayer> tournamentBest2 = new List<GamePlayer>(tournamentSize);
            for (int index = 0; index < tournamentSize; index++)
            {
                tournamentBest1.Add(this.players[r.Next(this.players.Count)]);
                tournamentBest2.Add(this.players[r.Next(this.players.Count)]);
            }


            GamePlayer bestPlayer1 = tournamentBest1[0];
            GamePlayer bestPlayer2 = tournamentBest2[0];
            double bestScore1 = (bestPlayer1.roundsPlayed == 0) ? bestPlayer1.score : bestPlayer1.score / bestPlayer1.roundsPlayed;
            double bestScore2 = (bestPlayer2.roundsPlayed == 0) ? bestPlayer2.score : bestPlayer2.score / bestPlayer2.roundsPlayed;


            for (int i = 1; i < tournamentBest1.Count; i++)
            {
                if (tournamentBest1[i].roundsPlayed > 0 && tournamentBest1[i].score / tournamentBest1[i].roundsPlayed > bestScore1)
                {
                    bestPlayer1 = tournamentBest1[i];
                    bestScore1 = tournamentBest1[i].score / tournamentBest1[i].roundsPlayed;
                }
                if (tournamentBest2[i].roundsPlayed > 0 && tournamentBest2[i].score / tournamentBest2[i].roundsPlayed > bestScore2)
                {
                    bestPlayer2 = tournamentBest2[i];
                    bestScore2 = tournamentBest2[i].score / tournamentBest2[i].roundsPlayed;
                }
            }

            
            
            // The child's strategy is the parents' mean, e.g. offers 0.4 and 0.5 give 0.45; both
            // parents can be the same player.
            double newAcceptancePercent = (bestPlayer1.acceptancePercentage + bestPlayer2.acceptancePercentage) / 2;
            double newOfferPercent = (bestPlayer1.offerPercentage + bestPlayer2.offerPercentage) / 2;

            // One draw decides mutation for both traits; each then moves by a uniform amount in
            // [-mutationRange/2, mutationRange/2), which is ±0.05 by default.
            if (r.NextDouble() < mutationChance)
            {
                newAcceptancePercent += r.NextDouble() * mutationRange - mutationRange/2;
                newOfferPercent += r.NextDouble() * mutationRange - mutationRange / 2;

            }

            // Clamping keeps both traits in [0, 1], so the GamePlayer constructor does not throw.
            if (newAcceptancePercent < 0)
                newAcceptancePercent = 0;
            if (newAcceptancePercent > 1)
                newAcceptancePercent = 1;
          
            if (newOfferPercent < 0)
                newOfferPercent = 0;
            if (newOfferPercent > 1)
                newOfferPercent = 1;

            GamePlayer newPlayer = new GamePlayer(newOfferPercent, newAcceptancePercent);
            // Remove drops the first reference to the worst player; the child starts with no score
            // or rounds and joins at the end of the list.
            players.Remove(worstPlayer);
            players.Add(newPlayer);

        }

        public void addPlayer(GamePlayer p)
        {
            this.players.Add(p);
        }
    }
}
