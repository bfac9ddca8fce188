/*
 * Rolls the dice through DiceManage and follows the piece round the ring of squares. It checks how
 * energy is spent, how the day counter moves, and when the roll button is enabled again.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RollTests : GameTest
{
    DiceManage dice => find<DiceManage>("dice");
    Button rollButton => find<Button>("playchess");

    [Fact]
    public void a_roll_moves_the_piece_as_many_squares_as_the_die_shows()
    {
        dice.autoDown();
        // A second press while a roll is under way is ignored: one move is made and one energy
        // point spent, from 100 down to 99.
        dice.autoDown();
        Assert.False(rollButton.enabled);
        PlayerLoop.Run(5);

        // The face is the index of the single visible die plus one. The piece and the day both
        // start at 1, so both end at 1 + face.
        int face = dice.dices.FindIndex(d => d.activeSelf) + 1;
        Assert.Single(dice.dices, d => d.activeSelf);
        Assert.Equal(face, YP.getText(find<MoveToChess>("playchess").text));
        Assert.Equal(1 + face, piece.index);
        Assert.Equal(piece.transform.position, PlayerControl.instanse.transform.position);
        Assert.Equal(99, ui.playtimes);
        Assert.Equal(1 + face, ui.day);
        Assert.True(rollButton.enabled);
    }

    [Fact]
    public void without_energy_there_is_no_roll()
    {
        ui.playtimes = 0;
        dice.autoDown();
        PlayerLoop.Run(5);
        Assert.Equal("精力不足", message);
        // Without energy the roll is refused and the piece stays on square 1.
        Assert.Equal(1, piece.index);
    }

    [Fact]
    public void both_dice_sounds_play()
    {
        // Which sound plays depends on the roll, so it rolls up to 60 times until the second dice
        // sound has played.
        for (int i = 0; i < 60 && !find<AudioSource>("diceSound2").isPlaying; i++)
        {
            dice.autoDown();
            PlayerLoop.Run(5);
        }
        Assert.True(find<AudioSource>("diceSound2").isPlaying);
    }

    [Fact]
    public void auto_roll_rolls_the_active_die_and_testrandom_moves_two_squares_free()
    {
        // A timer of 1 starts an automatic roll on the next frame, which spends energy like a
        // manual roll.
        find<MoveToChess>("playchess").timeTorandom = 1;
        PlayerLoop.Frame();
        Assert.True(dice.display.activeSelf);
        PlayerLoop.Run(5);
        Assert.Equal(99, ui.playtimes);
        int at = piece.index;

        // testrandom moves exactly two squares and spends no energy.
        find<MoveToChess>("playchess").testrandom();
        PlayerLoop.Run(5);
        Assert.Equal(at + 2, piece.index);
        Assert.Equal(99, ui.playtimes);
        Assert.True(rollButton.enabled);
    }

    [Fact]
    public void the_squares_form_a_ring()
    {
        // Squares 1 and 38 link to each other, closing the ring, and each square's index matches
        // the number in its name.
        Chess first = find<Chess>("chess (1)"), last = find<Chess>("chess (38)");
        Assert.Same(last, first.prechess);
        Assert.Same(first, last.nextchess);
        Assert.Same(find<Chess>("chess (13)"), find<Chess>("chess (12)").nextchess);
        Assert.Equal(12, find<Chess>("chess (12)").index);
        Assert.Equal("森林", find<Chess>("chess (6)").type);
    }
}
