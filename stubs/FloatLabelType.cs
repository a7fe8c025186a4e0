// Stand-in for Syncfusion.Blazor.Inputs, which is not served here: only what the page uses.
namespace Syncfusion.Blazor.Inputs;

public enum FloatLabelType { Always }
