namespace com.evrivo.lib.BlazorComponents.Components.Inputs
{
	using System.Threading.Tasks;

	public partial class TextButtonInput
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public string Text { get; set; } = default!;

		[Microsoft.AspNetCore.Components.Parameter]
		public string Class { get; set; } = default!;

        [Microsoft.AspNetCore.Components.Parameter]
        public string DisabledClass { get; set; } = default!;

        /// <summary>
        /// Used to give style without changing the class
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public string Style { get; set; } = default!;

		public delegate void OnClickMethod();

		public delegate Task OnClickMethodAsync();

		[Microsoft.AspNetCore.Components.Parameter]
		public OnClickMethod OnClick { get; set; } = default!;
        
        [Microsoft.AspNetCore.Components.Parameter]
        public bool Disabled { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public OnClickMethodAsync OnClickAsync { get; set; } = default!;

        private async Task Click()
        {
            // A disabled button swallows the click, so neither handler runs even if both are set.
            if (Disabled == true)
                return;
            // Both handlers may be set; the sync one runs first, then the async one is awaited.
            OnClick?.Invoke();
            if (OnClickAsync != null)
                await OnClickAsync();
        }
	}
}
