/*
 * Renders a page with a Syncfusion drop-down for picking one StatusEnum value, kept in the status
 * field. Each render builds the items from the enum's Display names and binds them two-way through
 * Value, ValueChanged and ValueExpression.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Syncfusion.Blazor.DropDowns;
using Syncfusion.Blazor.Inputs;

namespace BlazorApp1.Pages;

[Route("/")]
public class PageError : ComponentBase
{
    /// <summary>
    /// Starts at St01 because the enum has no member with value 0.
    /// </summary>
    private StatusEnum status = StatusEnum.St01;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h3>PageError</h3>\r\n\r\n");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "form-row");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "form-group col-md-4");

        // Each item is an anonymous object; for example, St02 gives Text "St #2" and Value St02. A
        // null display value becomes "".
        IEnumerable<object> statusItems = Enum.GetValues(typeof(StatusEnum))
            .Cast<StatusEnum>()
            .Select(t => new { Text = EnumHelper<StatusEnum>.GetDisplayValue(t) ?? "", Value = t });

        builder.OpenComponent<SfDropDownList<StatusEnum, object>>(5);
        builder.AddAttribute(6, "Placeholder", "Status");
        builder.AddAttribute(7, "FloatLabelType", FloatLabelType.Always);
        builder.AddAttribute(8, "DataSource", statusItems);
        builder.AddAttribute(9, "Value", status);
        // Stores the picked value, and because the callback targets this component, it renders
        // again.
        builder.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<StatusEnum>(this, value => status = value));
        builder.AddAttribute(11, "ValueExpression", (Expression<Func<StatusEnum>>)(() => status));
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(fieldsBuilder =>
        {
            // These names must match the anonymous item's Text and Value properties.
            fieldsBuilder.OpenComponent<DropDownListFieldSettings>(13);
            fieldsBuilder.AddAttribute(14, "Text", "Text");
            fieldsBuilder.AddAttribute(15, "Value", "Value");
            fieldsBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // Closes the inner div, then the outer one.
        builder.CloseElement();
        builder.CloseElement();
    }

    public enum StatusEnum : byte
    {
        [Display(Name = "St #1")] St01 = 1,
        [Display(Name = "St #2")] St02 = 2,
        [Display(Name = "St #3")] St03 = 3,
    }
}
