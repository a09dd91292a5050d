/*
 * Fills the sound dialog from SAW's three enabled flags and three sound settings. On OK it copies
 * all six back and saves them with SaveContent. This is the body of the partial SND_SET that the
 * main form's sound menu calls.
 */
namespace EvnoLix
{
    public partial class FormSAWmain
    {
        /// <summary>
        /// SOUND MENU CLICK: the same dialog and fields as Монолит's sound menu.
        /// </summary>
        partial void SND_SET()
        {
            var o = new FormMNTsSND();
            o.SND_CN_ENABLED = SAW.SND_CN_ENABLED;
            o.SND_OR_ENABLED = SAW.SND_OR_ENABLED;
            o.SND_OT_ENABLED = SAW.SND_OT_ENABLED;
            o.SND_CANCEL = SAW.SND_CANCEL;
            o.SND_ORDERS = SAW.SND_ORDERS;
            o.SND_OTHERS = SAW.SND_OTHERS;
            // Cancel leaves SAW unchanged; only OK copies the fields back and writes them to disk.
            if (o.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                SAW.SND_CN_ENABLED = o.SND_CN_ENABLED;
                SAW.SND_OR_ENABLED = o.SND_OR_ENABLED;
                SAW.SND_OT_ENABLED = o.SND_OT_ENABLED;
                SAW.SND_CANCEL = o.SND_CANCEL;
                SAW.SND_ORDERS = o.SND_ORDERS;
                SAW.SND_OTHERS = o.SND_OTHERS;
                this.SaveContent();
            }
        }
    }
}
