/*
 * Text box that keeps Value in step with a parent through ValueChanged and forwards input and
 * change events to optional sync and async handlers. OnInputEvent copies the event's text into
 * Value before notifying, while OnValueChanged reports Value as it stands. In both, the sync
 * handler runs before the async one is awaited, and either is skipped when unset.
 */
namespace com.evrivo.lib.BlazorComponents.Components.Inputs
{
	using System;
	using System.Threading.Tasks;
	using Microsoft.AspNetCore.Components;

	public partial class TextInput
	{
		[Parameter]
		public string Class { get; set; } = default!;

		/// <summary>
		/// Used to give style without changing the class
		/// </summary>
		[Microsoft.AspNetCore.Components.Parameter]
		public string Style { get; set; } = default!;

		[Parameter]
		public string Value { get; set; } = default!;

        [Microsoft.AspNetCore.Components.Parameter]
		public bool Disabled { get; set; }

		[Parameter]
		public string Placeholder { get; set; } = default!;

		[Parameter]
		public bool ReadOnly { get; set; }
		public delegate void OnChangeMethod();
        
		[Microsoft.AspNetCore.Components.Parameter]
		public OnChangeMethod OnChange { get; set; } = default!;
        public delegate void OnInputMethod();
        
		[Microsoft.AspNetCore.Components.Parameter]
		public OnInputMethod OnInput { get; set; } = default!;

		public delegate Task OnChangeMethodAsync();
		
		[Microsoft.AspNetCore.Components.Parameter]
		public OnChangeMethodAsync OnChangeAsync { get; set; } = default!;

		public delegate Task OnInputMethodAsync();

        [Microsoft.AspNetCore.Components.Parameter]
        public OnInputMethodAsync OnInputAsync { get; set; } = default!;

		/// <summary>
		/// Defaults to an empty list, never null.
		/// </summary>
		[Parameter]
		public System.Collections.Generic.List<string> DataList { get; set; } = new();

		[Parameter]
		public EventCallback<string> ValueChanged { get; set; }

		public async Task Clear()
		{
			// Raising ValueChanged with the empty string lets a bound parent field be emptied too,
			// not only this component's copy.
			Value = String.Empty;
			await ValueChanged.InvokeAsync(Value);
			await UpdateView();
		}

		private async Task OnInputEvent(ChangeEventArgs args)
		{
			// Value is set first so ValueChanged and both handlers see the new text.
			Value = (string)args.Value!;
			await ValueChanged.InvokeAsync(Value);
			OnInput?.Invoke();
			if (OnInputAsync == null)
				return;
			await OnInputAsync.Invoke();
		}

		private async Task OnValueChanged()
		{
			// Reports Value without reading any event data, so the change is whatever Value
			// already holds.
			await ValueChanged.InvokeAsync(Value);
			OnChange?.Invoke();
			if (OnChangeAsync == null)
				return;
			await OnChangeAsync.Invoke();
		}

		/// <summary>
		/// Queues a rerender, then the one-millisecond delay yields so it can take place before the
		/// caller continues.
		/// </summary>
		public async Task UpdateView()
		{
			this.StateHasChanged();
			await Task.Delay(1);
		}

		/// <summary>
		/// A new Guid per instance, so ids built from it don't collide when several inputs share a
		/// page.
		/// </summary>
		private string Id = Guid.NewGuid().ToString();
	}
}
