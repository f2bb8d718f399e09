/*
 * Collects recipients, subject and message, validates all three, and on success splits the
 * recipients on ";" and passes them with the text to OnClickAsync as an EmailComponentData.
 * checkData fills the three error fields that the view shows. Clear relies on the child inputs
 * having been rendered, since their references are set by the markup.
 */
namespace com.evrivo.lib.BlazorComponents.Components.Forms
{
	using System;
	using System.Collections.Generic;
	using System.Threading.Tasks;
	using System.Text.RegularExpressions;
	using com.evrivo.lib.BlazorComponents.Components.Inputs;
	using com.evrivo.lib.BlazorComponents.Models.ComponentDatas;

	public partial class GeneratEmailForm
	{
		[Microsoft.AspNetCore.Components.Parameter]
		public string? Destinataires { get; set; }

		[Microsoft.AspNetCore.Components.Parameter]
		public string? Object { get; set; }

		[Microsoft.AspNetCore.Components.Parameter]
		public string? Message { get; set; }

		private string? _errorDestinataire;

		private string _errorObject = default!;

		private string? _errorMessage;

		public delegate Task OnClickMethodAsync(EmailComponentData emailComponentData);

		[Microsoft.AspNetCore.Components.Parameter]
		public OnClickMethodAsync OnClickAsync { get; set; } = default!;

		private async Task Click()
        {
			// checkData returns true when any field fails, so true here means stop and redraw to
			// show the messages.
			if(checkData())
            {
                await UpdateView();
                return;
            }

			IEnumerable<string> emailStrings = Destinataires!.Split(";", StringSplitOptions.TrimEntries);
			EmailComponentData emailComponentData = new() {EmailAddresses = emailStrings, Object = Object, Message = Message};

            if (OnClickAsync != null)
                await OnClickAsync(emailComponentData);

            await this.UpdateView();
		}

		private bool checkData()
		{

			// Errors from an earlier attempt are cleared first, so a fixed field loses its
			// message.
			_errorDestinataire = "";
            _errorObject = "";
            _errorMessage = "";

            // Every check runs even after a failure, so all errors are reported at once.
            bool error = false;

            // Check emails
            if (string.IsNullOrWhiteSpace(Destinataires))
			{
				_errorDestinataire = "Le champ destinataire est vide";
				error = true;
            }

            else
			{
				Regex regex = new("^((([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+); *)*)(([\\w\\.\\-]+)@([\\w\\-]+)((\\.(\\w){2,})+))$");
				Destinataires = Destinataires.Replace("\n", "");
                if (!regex.Match(Destinataires).Success) 
				{
                    _errorDestinataire = "Un email n'est pas correct ou les emails ne sont pas séparé par un \";\"";
                    error = true;
                }
            }

            // Check Object
            if (string.IsNullOrWhiteSpace(Object))
            {
                _errorObject = "Le champ objet est vide";
                error = true;
            }

            // Check Message
            if (string.IsNullOrWhiteSpace(Message))
            {
                _errorMessage = "Le champ message est vide";
                error = true;
            }

            return error;
        }

        /// <summary>
        /// Queues a rerender, then the one-millisecond delay yields so that render can take place
        /// before the caller continues.
        /// </summary>
        public async Task UpdateView()
        {
            this.StateHasChanged();
            await Task.Delay(1);
		}

		/// <summary>
		/// Set by the markup when rendered; they are null until then.
		/// </summary>
		private TextInput? _textInputEmails;
		private TextInput? _textInputObject;
		private AreaInput? _areaInputMessage;

		public async Task Clear() 
		{
			// Each child empties its own Value and raises its ValueChanged before the form
			// redraws.
			await _textInputEmails!.Clear();
			await _textInputObject!.Clear();
			await _areaInputMessage!.Clear();
			await UpdateView();
		}
	}
}
