/*
 * Groups an email's recipient addresses with an optional Object and Message; only the addresses
 * are declared non-null.
 */
namespace com.evrivo.lib.BlazorComponents.Models.ComponentDatas
{
	using System.Collections.Generic;

	public class EmailComponentData
	{
		public IEnumerable<string> EmailAddresses { get; set; } = default!;

		public string? Object { get; set; }

		public string? Message { get; set; }
	}
}
