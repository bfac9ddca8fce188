/*
 * Checks three timed behaviours by advancing the simulated player loop and reading object state:
 * the shared message box hiding itself, the board's scale in both screen orientations, and a
 * watcher that fires events when another object's active state changes.
 */
using UnityEngine;
using Xunit;

public class MessageTests : GameTest
{
    [Fact]
    public void a_message_hides_after_its_time_and_the_next_one_starts_it_again()
    {
        // Three seconds first, so the box is hidden before the test shows its own message.
        PlayerLoop.Run(3);
        Assert.False(messageShown);
        MSGManage.instanse.show("一");
        Assert.True(messageShown);
        Assert.Equal("一", message);
        // Just over two seconds is enough for the first message to disappear.
        PlayerLoop.Run(2.1f);
        Assert.False(messageShown);

        // The second message is still shown after 1.5 s and gone after 0.6 s more, 2.1 s in all,
        // so each show starts its own full timer.
        MSGManage.instanse.show("二");
        PlayerLoop.Run(1.5f);
        Assert.True(messageShown);
        PlayerLoop.Run(0.6f);
        Assert.False(messageShown);
    }

    [Fact]
    public void auto_scale_gives_one_x_scale_either_way_up()
    {
        Screen.SetResolution(1920, 1080, false);
        PlayerLoop.Frame();
        float landscape = find<AutoScale>("board").transform.localScale.x;
        Screen.SetResolution(1080, 1920, false);
        PlayerLoop.Frame();
        Assert.Equal(landscape, find<AutoScale>("board").transform.localScale.x);
        // Both orientations must give the same scale, and it must equal 1920/1620 to four decimal
        // places.
        Assert.Equal(1920f / 1620f, landscape, 4);

        // printScreen writes the current resolution into the message box. Here that is the
        // portrait one set last.
        find<AutoScale>("board").printScreen();
        Assert.Equal("width:1080   height:1920", message);
    }

    [Fact]
    public void on_event_fires_once_per_change_each_way()
    {
        var watched = new GameObject("watched");
        OnEvent onEvent = new GameObject("watcher").AddComponent<OnEvent>();
        onEvent.observeObject = watched;
        // preActive is set to true, matching the active new object, so the first frames see no
        // change. Only the later deactivation counts.
        onEvent.preActive = true;
        int active = 0, deactive = 0;
        onEvent.onActive = new UnityEngine.Events.UnityEvent();
        onEvent.onActive.AddListener(() => active++);
        onEvent.onDeactive = new UnityEngine.Events.UnityEvent();
        onEvent.onDeactive.AddListener(() => deactive++);

        PlayerLoop.Run(0.1f);
        watched.SetActive(false);
        PlayerLoop.Run(0.1f);
        Assert.Equal((0, 1), (active, deactive));
        watched.SetActive(true);
        PlayerLoop.Run(0.1f);
        Assert.Equal((1, 1), (active, deactive));
    }
}
