/*
 * Drop target that passes the dragged payload together with its own Data parameter to Drop, so one
 * handler learns both what was dropped and onto which target. It acts only when the service's zone
 * equals Zone and a payload is present.
 */
namespace com.evrivo.lib.BlazorComponents.Components.DragAndDrop
{
	public partial class DropTargetTwoParam<T, U>
    {
        [Microsoft.AspNetCore.Components.Parameter]
		public Microsoft.AspNetCore.Components.RenderFragment ChildContent { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Zone { get; set; } = default!;

        [Microsoft.AspNetCore.Components.Parameter]
		public string Style { get; set; } = "";

		[Microsoft.AspNetCore.Components.Inject]
		private DragAndDropService DragAndDropService { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public System.Action<T,U> Drop { get; set; } = default!;

        [Microsoft.AspNetCore.Components.Parameter]
        public U Data { get; set; } = default!;

		private void OnDrop()
        {
			if (Drop != null && DragAndDropService.Accepts(Zone) && DragAndDropService.Data != null)
            {
				// If the payload is not a T, the cast throws before ClearData runs, so the payload
				// stays stored.
				Drop((T)DragAndDropService.Data, Data);
				DragAndDropService.ClearData();
			}
		}
	}
}
