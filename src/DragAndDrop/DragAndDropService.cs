/*
 * Holds the payload and zone of the current drag for Draggable and the drop targets; ClearData
 * resets only Data, so Zone keeps its last value.
 */
namespace com.evrivo.lib.BlazorComponents.Components.DragAndDrop
{
	public class DragAndDropService
	{
		public object? Data { get; set; }

		public string? Zone { get; set; }

		public void StartDrag(object data, string zone)
		{
			Data = data;
			Zone = zone;
		}

		public bool Accepts(string zone)
		{
			return Zone == zone;
		}

		public void ClearData()
		{
			Data = null;
		}
	}
}
