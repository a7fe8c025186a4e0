/*
 * Renders the routed app through bUnit and checks the status list's option texts and selection,
 * plus the enum name lookup's null case.
 */
using Bunit;
using Xunit;

namespace BlazorApp1.Tests;

public class PageErrorTests : BunitContext
{
    [Fact]
    public void StatusListKeepsThePick()
    {
        var page = Render<Routes>();
        Assert.Equal(["St #1", "St #2", "St #3"], page.FindAll("option").Select(o => o.TextContent));
        Assert.Equal("St #1", page.Find("option[selected]").TextContent);

        // Picking value St03 must move the selected mark to the third text.
        page.Find("select").Change("St03");
        Assert.Equal("St #3", page.Find("option[selected]").TextContent);
    }

    [Fact]
    public void ValueWithoutDisplayHasNoName() =>
        Assert.Null(EnumHelper<DayOfWeek>.GetDisplayValue(DayOfWeek.Monday));
}
