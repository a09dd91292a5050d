/*
 * Gives an inherited dialog a second set of property names. Each property here reads and writes
 * exactly one inherited member, with no copy, check or conversion in between. Code that keeps
 * settings under PB_, SB_ and S1_ names can therefore fill and read the same controls as code
 * using the base names. Only the window title differs from the base dialog.
 */
using System;
using System.Windows.Forms;

namespace EvnoLix
{
    /// <summary>
    /// SOUL 1 settings: FormUBTm11's dialog (and its trailing-2 check on OK) under the S1/PB/SB
    /// names of CompanyDataUBT; S1_TimeLock is FormUBTm11's own.
    /// </summary>
    public class FormUBTsoul1 : FormUBTm11
    {
        public FormUBTsoul1()
        {
            // The base constructor runs before this body, so this title replaces whatever title
            // the base set up.
            this.Text = "SOUL 1";
        }

        /// <summary>
        /// The PB_ and SB_ names map to base members of the same name with "11" appended.
        /// </summary>
        public int PB_Size_POD { get { return PB_Size_POD11; } set { PB_Size_POD11 = value; } }
        public int PB_Deep { get { return PB_Deep11; } set { PB_Deep11 = value; } }
        public int PB_Size_ESH { get { return PB_Size_ESH11; } set { PB_Size_ESH11 = value; } }
        public int PB_SUMMICATOR { get { return PB_SUMMICATOR11; } set { PB_SUMMICATOR11 = value; } }
        public int PB_SUMMICATOR_ESH { get { return PB_SUMMICATOR_ESH11; } set { PB_SUMMICATOR_ESH11 = value; } }
        public int PB_OUR_ORDERPLACE { get { return PB_OUR_ORDERPLACE11; } set { PB_OUR_ORDERPLACE11 = value; } }
        public int PB_Size_MINoESH { get { return PB_Size_MINoESH11; } set { PB_Size_MINoESH11 = value; } }
        public int SB_PRICE_RANGE { get { return SB_PRICE_RANGE11; } set { SB_PRICE_RANGE11 = value; } }
        public int SB_KILLER_ORDER { get { return SB_KILLER_ORDER11; } set { SB_KILLER_ORDER11 = value; } }
        public int SB_SUMKILL_ORDERS { get { return SB_SUMKILL_ORDERS11; } set { SB_SUMKILL_ORDERS11 = value; } }
        /// <summary>
        /// The S1_ names follow a different pattern: S1_X maps to the base member S11_X rather than
        /// to a name ending in 11.
        /// </summary>
        public int S1_CLOSE_KILLER_LOT { get { return S11_CLOSE_KILLER_LOT; } set { S11_CLOSE_KILLER_LOT = value; } }
        public int S1_CLOSE_KILLER_LVL { get { return S11_CLOSE_KILLER_LVL; } set { S11_CLOSE_KILLER_LVL = value; } }
        public int S1_CLOSE_UXOD_LVL { get { return S11_CLOSE_UXOD_LVL; } set { S11_CLOSE_UXOD_LVL = value; } }
        public int S1_CLOSE_SPRD_FOR_PAS { get { return S11_CLOSE_SPRD_FOR_PAS; } set { S11_CLOSE_SPRD_FOR_PAS = value; } }
        public int S1_CLOSE_TAKE { get { return S11_CLOSE_TAKE; } set { S11_CLOSE_TAKE = value; } }
        public int S1_CLOSE_PROSADKA { get { return S11_CLOSE_PROSADKA; } set { S11_CLOSE_PROSADKA = value; } }
        public int S1_CLOSE_TRAIL { get { return S11_CLOSE_TRAIL; } set { S11_CLOSE_TRAIL = value; } }
        public int S1_CLOSE_TRAIL2 { get { return S11_CLOSE_TRAIL2; } set { S11_CLOSE_TRAIL2 = value; } }
        public int S1_CLOSE_TRAIL2_POINT { get { return S11_CLOSE_TRAIL2_POINT; } set { S11_CLOSE_TRAIL2_POINT = value; } }
        public int S1_CLOSE_MM_STOP { get { return S11_CLOSE_MM_STOP; } set { S11_CLOSE_MM_STOP = value; } }
    }
}
