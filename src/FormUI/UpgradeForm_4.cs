namespace MI610ThirdEdition.FormUI
{
    public class UpgradeForm_4 : UpgradeForm
    {
        public UpgradeForm_4()
        {
            this.Text = MulitLanguages.menu_upgrade_new;
        }
    }
}
