using System.Windows.Forms;

namespace obreRen.Utils.Services
{
	/// <summary>
	/// Komunikaty dla użytkownika.
	/// </summary>
	public interface IDialogService
	{
		void ShowInformation(string tresc);
		void ShowWarning(string tresc);
		void ShowError(string tresc);
	}

	public class DialogService : IDialogService
	{
		public void ShowInformation(string tresc)
		{
			MessageBox.Show(tresc, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public void ShowWarning(string tresc)
		{
			MessageBox.Show(tresc, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public void ShowError(string tresc)
		{
			MessageBox.Show(tresc, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}
}
