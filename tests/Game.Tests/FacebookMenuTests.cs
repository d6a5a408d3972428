/*
 * Checks three Facebook example menus. Menu finds a menu type by name in the game's assembly, puts
 * it on a new root object and returns it. Each test calls Draw, with a label where one is given,
 * then reads the menu's LastResponse, Status, drawn labels and the log.
 */
using System.Linq;
using Facebook.Unity;
using Facebook.Unity.Example;
using Xunit;

public class FacebookMenuTests : GameTest
{
    static MenuBase Menu(string name)
    {
        var type = typeof(GameManager).Assembly.GetType("Facebook.Unity.Example." + name);
        return (MenuBase)Obj(name, null, type).GetComponent(type);
    }

    [Fact]
    public void AccessTokenMenu_refresh_shows_the_not_signed_in_answer()
    {
        var menu = Menu("AccessTokenMenu");
        menu.Draw("Refresh Access Token");
        Assert.Equal("Error Response:\nNo active access token", menu.LastResponse);
        Assert.Equal("Error - Check log for details", menu.Status);
    }

    [Fact]
    public void AppEvents_log_keeps_the_achievement_event_and_writes_the_analytics_line()
    {
        // Cleared first, because resetting the statics puts back field values, not a collection's
        // contents, so entries from earlier tests could remain.
        FB.LoggedEvents.Clear();
        var menu = Menu("AppEvents");
        menu.Draw();
        Assert.Empty(FB.LoggedEvents);

        menu.Draw("Log FB App Event");
        var logged = Assert.Single(FB.LoggedEvents);
        Assert.Equal("fb_mobile_achievement_unlocked", logged.Key);
        Assert.Equal("Clicked 'Log AppEvent' button", logged.Value["fb_description"]);
        Assert.Equal("Logged FB.AppEvent", menu.Status);
        Assert.Equal("You may see results showing up at https://www.facebook.com/analytics/" + FB.AppId, LogView.Lines.Last());
    }

    [Fact]
    public void AppLinks_get_shows_the_answer_and_offers_no_deferred_fetch_off_mobile()
    {
        var menu = Menu("AppLinks");
        menu.Draw("Get App Link");
        Assert.Equal("Success Response:\n{}", menu.LastResponse);
        Assert.Equal(new[] { "Get App Link" }, menu.Drawn);
    }
}
