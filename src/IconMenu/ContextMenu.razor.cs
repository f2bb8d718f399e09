/*
 * Context menu whose visibility is a public flag that starts hidden; Toggle flips it, and IconMenu
 * calls Toggle through its ContextMenuItem reference. Entries carry a label, a link and a callback
 * URI.
 */
namespace com.evrivo.lib.BlazorComponents.Components.IconMenu
{
	using System.Collections.Generic;
	using Microsoft.AspNetCore.Components;

	public partial class ContextMenu
	{
		[Parameter]
		public IEnumerable<ContextMenuContent> Content { get; set; } = default!;

		public bool HiddenStatus = true;

		public void Toggle()
		{
			HiddenStatus = !HiddenStatus;
		}

		public class ContextMenuContent
		{
			public string Label { get; set; } = default!;

			public string Href { get; set; } = default!;

            public string CallBackUri { get; set; } = default!;
        }
	}
}
