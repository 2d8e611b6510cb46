/*
 * Reuses the upgrade dialog; only the title differs, set after the base constructor runs.
 */
namespace MI610ThirdEdition.FormUI
{
    public class OtaUpgradeForm : UpgradeForm
    {
        public OtaUpgradeForm()
        {
            this.Text = MulitLanguages.menu_upgrade_new;
        }
    }
}
