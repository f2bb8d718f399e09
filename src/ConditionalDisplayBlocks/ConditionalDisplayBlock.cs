/*
 * Answers the base block's ShowData from a delegate parameter, called again on each check; the
 * default delegate returns false, so ShowData reports false until a condition is supplied.
 */
namespace com.evrivo.lib.BlazorComponents.Components.ConditionalDisplayBlocks
{
    using Microsoft.AspNetCore.Components;

    public class ConditionalDisplayBlock: AbstractConditionalDisplayBlock
	{
		public delegate bool ShowDataConditionDelegate();

		[Parameter]
		public ShowDataConditionDelegate ShowDataCondition { get; set; } = () => false;

        protected override bool Loaded => true;
        
		public override bool ShowData()
        {
			return ShowDataCondition();
		}
	}
}
