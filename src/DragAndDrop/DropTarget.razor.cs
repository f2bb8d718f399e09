namespace com.evrivo.lib.BlazorComponents.Components.DragAndDrop
{
	using System;

	public partial class DropTarget<T>
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public Microsoft.AspNetCore.Components.RenderFragment ChildContent { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Zone { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Style { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Inject]
		private DragAndDropService DragAndDropService { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public System.Action<T> Drop { get; set; } = default!;

		private void OnDrop()
		{
			// The cast to T throws if the payload has another type, and also if it is null while T
			// is a value type.
			if (Drop != null && DragAndDropService.Accepts(Zone))
            {
				// The payload is not cleared here, so a later drop in the same zone gets the same
				// data again.
				Drop((T)DragAndDropService.Data!);
			}
		}
	}
}
