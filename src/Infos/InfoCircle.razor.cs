/*
 * Parameters for an information circle; IsShown with IsShownChanged follows Blazor's X/XChanged
 * pattern, so a parent can bind IsShown two-way, and it starts shown with a 1.5rem size and
 * default colour class.
 */
namespace com.evrivo.lib.BlazorComponents.Components.Infos
{
	public partial class InfoCircle
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public Microsoft.AspNetCore.Components.EventCallback<bool> IsShownChanged { get; set; }

		[Microsoft.AspNetCore.Components.Parameter]
		public bool IsShown { get; set; } = true;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Title { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string FontSize { get; set; } = "1.5rem";

		[Microsoft.AspNetCore.Components.Parameter]
		public string Class { get; set; } = "info-circle-default-color";
	}
}
