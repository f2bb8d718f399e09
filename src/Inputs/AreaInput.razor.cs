/*
 * Keeps a text value in step with the parent: both typing and Clear store the new text and then
 * report it through ValueChanged.
 */
namespace com.evrivo.lib.BlazorComponents.Components.Inputs
{
	using System;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Components;

	public partial class AreaInput
	{
		[Parameter]
		public string Class { get; set; } = default!;

		/// <summary>
		/// Used to give style without changing the class
		/// </summary>
		[Parameter]
		public string Style { get; set; } = default!;

		[Parameter]
		public string Placeholder { get; set; } = default!;

		[Parameter]
		public string Value { get; set; } = default!;

		[Parameter]
		public EventCallback<string> ValueChanged { get; set; }

		public async Task Clear()
		{
			Value = String.Empty;
			await ValueChanged.InvokeAsync(Value);
			// Clear may be called from outside any UI event, so it asks for a rerender itself.
			StateHasChanged();
		}

		private async Task OnInputEvent(ChangeEventArgs args)
		{
			Value = (string)args.Value!;
			await ValueChanged.InvokeAsync(Value);
		}
	}
}
