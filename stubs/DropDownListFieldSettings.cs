// Stand-in for Syncfusion.Blazor.DropDowns, which is not served here: only what the page uses.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns;

public class DropDownListFieldSettings : ComponentBase
{
    [CascadingParameter] Action<DropDownListFieldSettings>? Register { get; set; }
    [Parameter] public string? Text { get; set; }
    [Parameter] public string? Value { get; set; }

    protected override void OnInitialized() => Register?.Invoke(this);
}
