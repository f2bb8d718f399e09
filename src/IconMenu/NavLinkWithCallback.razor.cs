namespace com.evrivo.lib.BlazorComponents.Components.IconMenu
{
	using System;
	using Microsoft.AspNetCore.Components;

	public partial class NavLinkWithCallback
	{
		[Parameter]
		public string Href { get; set; } = default!;

		/// <summary>
		/// Handed to the opened page as its callBackUri query parameter, so that it can send the
		/// user back.
		/// </summary>
		[Parameter]
		public string CallBackUri { get; set; } = default!;

		[Parameter]
		public RenderFragment ChildContent { get; set; } = default!;

		private string Link => Href + (Href.Contains('?') ? "&" : "?") + "callBackUri=" + Uri.EscapeDataString(CallBackUri);
	}
}
