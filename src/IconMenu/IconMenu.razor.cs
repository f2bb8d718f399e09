/*
 * Icon button that opens and closes a ContextMenu: ToggleMenu flips the menu held in
 * ContextMenuItem, which must be set before the first toggle.
 */
namespace com.evrivo.lib.BlazorComponents.Components.IconMenu
{
	using System.Collections.Generic;
	using Microsoft.AspNetCore.Components;

	public partial class IconMenu
	{
		[Parameter]
		public string FaIcon { get; set; } = default!;

		public ContextMenu ContextMenuItem { get; set; } = default!;

		private void ToggleMenu()
		{
			this.ContextMenuItem.Toggle();
		}

		protected override void OnInitialized()
		{
		}

		[Parameter]
		public List<ContextMenu.ContextMenuContent> MenuItems { get; set; } = new();
	}
}
