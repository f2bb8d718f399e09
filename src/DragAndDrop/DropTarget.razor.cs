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
			// The cast to T throws if the payload has another type. The payload is cleared after
			// the drop, so a later drop that no Draggable started is ignored.
			if (Drop != null && DragAndDropService.Accepts(Zone) && DragAndDropService.Data != null)
            {
				Drop((T)DragAndDropService.Data);
				DragAndDropService.ClearData();
			}
		}
	}
}
