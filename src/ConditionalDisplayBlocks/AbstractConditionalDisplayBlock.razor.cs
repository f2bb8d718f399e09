namespace com.evrivo.lib.BlazorComponents.Components.ConditionalDisplayBlocks
{
	using System.Threading.Tasks;

	public abstract partial class AbstractConditionalDisplayBlock
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public Microsoft.AspNetCore.Components.RenderFragment ChildContent { get; set; } = default!;

        /// <summary>
        /// When set to false, will hide the childContent.
        /// Bypass the call to ShowData(). Used with asynchronous calculations.
        /// </summary>
        protected virtual bool Loaded { get; set; }
        
		protected string Error { get; set; } = default!;

		/// <summary>
		/// StateHasChanged followed by a 1 ms delay gives the re-render a chance to happen before
		/// the caller continues.
		/// </summary>
		public async Task Update() {
			this.StateHasChanged();
			await Task.Delay(1);
		}

		/// <summary>
		/// Asked only while Loaded is true; until then a spinner is shown.
		/// </summary>
		public abstract bool ShowData();
	}
}
