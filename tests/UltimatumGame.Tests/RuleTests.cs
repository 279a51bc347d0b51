/*
 * Checks single rules of the model classes without the window: a player's acceptance threshold,
 * offer and round count, how a proposer and responder are paid, when evolution replaces a player,
 * and what the two drawers store per bucket.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UltimatumGame.Tests
{
    /// <summary>
    /// The rules that the window's jobs rest on, grouped by class.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void playerAcceptsFromItsThresholdTruncatesOffersAndRejectsSharesAboveOne()
        {
            GamePlayer player = new GamePlayer(0.333, 0.4);
            // With acceptance 0.4, 400 of 1000 is exactly the threshold and is accepted; 399 falls
            // below it.
            Assert.True(player.willAccept(400, 1000));
            Assert.False(player.willAccept(399, 1000));
            // 0.333 × 1000 gives 333.
            Assert.Equal(333, player.makeOffer(1000));
            // The two willAccept calls and the makeOffer call each count as a round.
            Assert.Equal(3, player.roundsPlayed);

            // A share above 1 throws for either argument; exactly 1 is allowed.
            Assert.Throws<Exception>(() => new GamePlayer(1.01, 0));
            Assert.Throws<Exception>(() => new GamePlayer(0, 1.01));
            new GamePlayer(1, 1);
        }

        [Fact]
        public void proposerKeepsTheRestResponderGetsTheOfferAndRejectionPaysNothing()
        {
            GameMaster game = new GameMaster();
            // first's 300 meets second's threshold; second's 100 is below first's 200.
            GamePlayer first = new GamePlayer(0.3, 0.2), second = new GamePlayer(0.1, 0.3);
            game.addPlayer(first);
            game.addPlayer(second);
            for (int i = 0; i < 100; i++)
                game.playOneTurn();

            // With two players, each turn involves both, so 100 turns give first 100 rounds.
            Assert.Equal(100, first.roundsPlayed);
            Assert.True(first.score > 0);
            // Only first's offers are accepted, so first keeps 70% and second gets 30% of each
            // amount: scores stand 7 to 3, and first × 3 equals second × 7.
            Assert.Equal(first.score * 3, second.score * 7);
        }

        [Fact]
        public void evolveRunsOnStepPhaseMinusOneWithTheGamesTournamentSize()
        {
            GameMaster game = new GameMaster();
            for (int i = 0; i < 10; i++)
            {
                // Player i offers i/10 and accepts from 1 − i/10, so players 0 and 9 have distinct
                // traits.
                GamePlayer p = new GamePlayer(i / 10.0, 1 - i / 10.0);
                p.makeOffer(1000);
                // Per-round scores 1, 4, 16 ... keep their order when one more round halves them.
                p.receiveReward(1 << (2 * i));
                game.addPlayer(p);
            }
            GamePlayer worst = game.players[0], best = game.players[9];
            // An amount of 0 adds nothing, so the seeded scores decide the tournaments.
            game.amountToPlay = 0;
            game.evolution = true;
            game.evolutionPhase = 3;
            // Far larger than the 10 players, so the test relies on the tournament landing on the
            // best player as parent and the worst for removal.
            game.tournamentSize = 200;
            game.mutationChance = 0;

            game.playOneTurn();
            // The first turn must not evolve yet.
            Assert.Contains(worst, game.players);

            game.playOneTurn();
            Assert.Equal(10, game.players.Count);
            // The second turn evolves once: the size stays 10, the worst is gone and the child is
            // appended last.
            Assert.DoesNotContain(worst, game.players);
            GamePlayer child = game.players.Last();
            // With mutation chance 0 the child copies the best player's traits exactly.
            Assert.Equal(best.offerPercentage, child.offerPercentage);
            Assert.Equal(best.acceptancePercentage, child.acceptancePercentage);
        }

        [Fact]
        public void drawersClampFullSharesGreyEmptyBucketsAndCountPlayers()
        {
            GameMaster game = new GameMaster();
            game.addPlayer(new GamePlayer(1.0, 1.0));
            GamePlayer played = new GamePlayer(0.37, 0.05);
            played.makeOffer(1000);
            played.makeOffer(1000);
            played.receiveReward(501);
            game.addPlayer(played);
            game.addPlayer(new GamePlayer(0.35, 0.02));
            PictureBox picture = new PictureBox { Width = 800, Height = 600 };

            Drawer scores = new Drawer(picture, game, 10);
            scores.draw();
            // The player at shares 1.0 lands in the last bucket, 9, and never played, so the
            // scores view reads −1 there.
            Assert.Equal(-1, scores.getValue(9, 9));
            // Both players with offer 0.3x and acceptance under 0.1 share bucket (3, 0); the test
            // expects 250 from 501 points over two rounds, not 250.5.
            Assert.Equal(250, scores.getValue(3, 0));

            Drawer counts = new CountsDrawer(picture, game, 10);
            counts.draw();
            Assert.Equal(1, counts.getValue(9, 9));
            Assert.Equal(2, counts.getValue(3, 0));
            Assert.Equal(0, counts.getValue(0, 3));
            Assert.Equal(2, counts.getMaxValue());
            // The maximum is the two-player bucket; empty buckets give a minimum of 0.
            Assert.Equal(0, counts.getMinValue());
        }
    }
}
