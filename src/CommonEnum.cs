/*
 * Defines the delegate that step pages use to raise events on the main form, the setup modes, and
 * the event codes sent through that delegate to change steps, stop work or exit.
 */
namespace WelmeRa
{
    /// <summary>
    /// Callers pass a MAINFORM_EVENT value as the first argument.
    /// </summary>
    public delegate void MainFormEventDelegate(params object[] ParameterValues);

    public enum SETUPTYPE
    {
        INSTALL,
        SELECT_REPAIR_REMOVE,
        REPAIR,
        REMOVE,
        END
    }

    public static class CommonEnum
    {
        public enum MAINFORM_EVENT
        {
            CHANGESTEP_INSTALL1,
            CHANGESTEP_INSTALL2,
            CHANGESTEP_INSTALL3,
            CHANGESTEP_INSTALL4_SUCCESS,
            CHANGESTEP_INSTALL4_FAIL,
            STOPTHREAD_INSTALL,


            CHANGESTEP_SELECTREMOVEREPAIR,
            CHANGESTEP_REPAIR,

            CHANGESTEP_REMOVE,
            CHANGESTEP_REMOVE1,
            CHANGESTEP_REMOVE2,
            CHANGESTEP_REMOVE3,
            CHANGESTEP_REMOVE4_SUCCESS,
            CHANGESTEP_REMOVE4_FAIL,
            STOPTHREAD_REMOVE,

            EXIT,
            END
        }
    }
}
