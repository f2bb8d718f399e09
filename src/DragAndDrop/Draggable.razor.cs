/*
 * Marks its content as a drag source: when a drag starts, it hands its Data and Zone to the
 * injected DragAndDropService, where a drop target with the same zone picks them up. A disabled
 * source leaves the service untouched, so any earlier payload stays.
 */
namespace com.evrivo.lib.BlazorComponents.Components.DragAndDrop
{
	public partial class Draggable<T>
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public Microsoft.AspNetCore.Components.RenderFragment ChildContent { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Zone { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public T Data { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Style { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Class { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Inject]
		private DragAndDropService DragAndDropService { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public bool Enabled { get; set; } = true;

		// What method is called during the Drag operation
		private void OnDragStart()
		{
			if (!Enabled)
				return;
			// The ! only silences the nullable warning; a null Data is stored as is, and the drop
			// targets then skip the drop because they require non-null data.
			DragAndDropService.StartDrag(Data!, Zone);
		}
	}
}
