/*
 * Plain record of options with public fields only: hotkey bindings, preset numbers, several
 * parallel parameter blocks of ints and doubles, table names, connection strings and file paths.
 * It has no behaviour of its own. SettingsSAW keeps a list of these in its Funds property and
 * writes them with XmlSerializer, which reads and writes public fields, so each field becomes an
 * element in the settings XML. Each initializer is the value a fresh file gets.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace EvnoLix
{
    /// <summary>
    /// Fields missing from a loaded XML keep the initializer values set here, because XmlSerializer
    /// constructs the object first and only overwrites elements it finds. Fields without an
    /// initializer start at their type's default.
    /// </summary>
    public class CompanyDataSAW
    {
        public string ID;
        public Int32 Otstup1;
        public Int32 Otstup2;
        public Int32 Otstup3;
        public Int32 Otstup4;
        public Boolean F_KeyOFF;
        public Boolean O_TopMost;
        public Boolean O_PRMW_Glass;
        public Boolean O_iLots;
        public Boolean O_iLots_Add;
        public Boolean O_IZ_EDIN;
        public Int32 O_CLSR_otstup;
        public Int32 O_CLP_part;
        public Boolean O_CLS_CANOR;
        public Boolean O_PR_IsEnabled;
        public Boolean O_MNT_ACT;
        public Boolean K_IsBackspace_A3;
        public Int32 Lots = 1;
        public Boolean REGUP_ID = true;
        public Boolean O_PRMW_Table = true;
        public Boolean O_KeyTest = true;
        public Boolean O_iLots_Close = true;
        public Boolean O_IZ_Punkt = true;
        //Клавиши--------------------------------
        public Keys K_Sell_F1;
        /// <summary>
        /// Each Keys field holds a System.Windows.Forms.Keys value, which can combine a key code
        /// with modifier flags such as Shift or Control. The serializer writes it by enum name.
        /// </summary>
        public Keys K_Sell_F2;
        public Keys K_Sell_FM;
        public Keys K_Buy_F1;
        public Keys K_Buy_F2;
        public Keys K_Buy_FM;
        public Keys K_Buy_PR;
        public Keys K_Sell_PR;
        public Keys K_Cancel;
        public Keys K_CanALL;
        public Keys K_Pre1;
        public Keys K_Pre2;
        public Keys K_Pre3;
        public Keys K_Pre4;
        public Keys K_Pre5;
        public Keys K_Pre6;
        public Keys K_Pre7;
        public Keys K_Pre8;
        public Keys K_Pre9;
        public Keys K_Pre0;
        public Keys K_SNE1;
        public Keys K_SNE2;
        public Keys K_SNE3;
        public Keys K_CLS;
        public Keys K_CLR;
        public Keys K_CLP;
        public Keys K_TP1;
        public Keys K_TP2;
        public Keys K_TP3;
        public Keys K_UHU;
        public Keys K_STOP;
        public Keys K_RZR_BUY;
        public Keys K_RZR_SEL;
        public Keys K_REMOVE;
        public Keys K_REMOVE_BUY;
        public Keys K_REMOVE_SEL;
        public Boolean O_KeyBlockSTATUS = true;
        /// <summary>
        /// M_X1_NONE, M_X1_BUY and M_X1_SELL, and the X2 trio below, are three separate booleans
        /// whose defaults select NONE. This class does not keep them exclusive, so whoever sets one
        /// must clear the others.
        /// </summary>
        public Boolean M_X1_NONE = true;
        public Boolean M_X1_BUY;
        public Boolean M_X1_SELL;
        public Boolean M_X2_NONE = true;
        public Boolean M_X2_BUY;
        public Boolean M_X2_SELL;
        /// <summary>
        /// PRE1 through PRE9 default to their own digit and PRE0 defaults to 10, so the ten presets
        /// start as 1 to 10 with the 0 key last.
        /// </summary>
        public Int32 PRE1 = 1;
        public Int32 PRE2 = 2;
        public Int32 PRE3 = 3;
        public Int32 PRE4 = 4;
        public Int32 PRE5 = 5;
        public Int32 PRE6 = 6;
        public Int32 PRE7 = 7;
        public Int32 PRE8 = 8;
        public Int32 PRE9 = 9;
        public Int32 PRE0 = 10;
        public Int32 O_VolIgnor = 1;
        /// <summary>
        /// On a fresh instance the three SND strings are empty rather than null, so they serialize
        /// as empty elements. Each has a matching SND_*_ENABLED flag.
        /// </summary>
        public String SND_ORDERS = "";
        public String SND_CANCEL = "";
        public String SND_OTHERS = "";
        public Boolean SND_OR_ENABLED;
        public Boolean SND_CN_ENABLED;
        public Boolean SND_OT_ENABLED;
        public Int32 UHU_null;
        public Boolean UHU_Dop;
        public Boolean UHU_Active;
        public Boolean SNE_RAS_MID = true;
        public Boolean SNE_RAS_BST;
        public Boolean SNE_STAT;
        public Int32 SNE_OTS_M1;
        public Int32 SNE_OTS_M2;
        public Int32 SNE_OTS_M3;
        public Boolean TP_Guard;
        /// <summary>
        /// Each TP_BASEMODE_Extd/Base pair, including the ...2 and ...3 pairs below, defaults to
        /// Base. Like the M_X flags they are independent booleans.
        /// </summary>
        public Boolean TP_BASEMODE_Extd;
        public Boolean TP_BASEMODE_Base = true;
        public Int32 TP_BaseMode_Ots = 1;
        /// <summary>
        /// TP_M1_*, TP_M2_* and TP_M3_* are three blocks of the same shape. In each, mass1 and
        /// mass2 start at 1, mass3 starts at 0, and every ots value starts at 1.
        /// </summary>
        public Int32 TP_M1_mass1 = 1;
        public Int32 TP_M1_mass2 = 1;
        public Int32 TP_M1_mass3;
        public Int32 TP_M1_ots1 = 1;
        public Int32 TP_M1_ots2 = 1;
        public Int32 TP_M1_ots3 = 1;

        public Boolean TP_BASEMODE_Extd2;
        public Boolean TP_BASEMODE_Base2 = true;
        public Int32 TP_BaseMode_Ots2 = 1;
        public Int32 TP_M2_mass1 = 1;
        public Int32 TP_M2_mass2 = 1;
        public Int32 TP_M2_mass3;
        public Int32 TP_M2_ots1 = 1;
        public Int32 TP_M2_ots2 = 1;
        public Int32 TP_M2_ots3 = 1;

        public Boolean TP_BASEMODE_Extd3;
        public Boolean TP_BASEMODE_Base3 = true;
        public Int32 TP_BaseMode_Ots3 = 1;
        public Int32 TP_M3_mass1 = 1;
        public Int32 TP_M3_mass2 = 1;
        public Int32 TP_M3_mass3;
        public Int32 TP_M3_ots1 = 1;
        public Int32 TP_M3_ots2 = 1;
        public Int32 TP_M3_ots3 = 1;

        public Boolean RZR_OTS_REAL = true;
        public Boolean RZR_OTS_PERCENT;
        public Boolean RZR_IsActive;
        /// <summary>
        /// Both lists are created empty, so a new instance never holds null here.
        /// </summary>
        public System.Collections.ArrayList RZR_ALL = new ArrayList();
        public System.Collections.ArrayList RZR_ALL_OTS = new ArrayList();
        /// <summary>
        /// The RZR_A1 to A3 blocks follow the TP layout except that the ots values are Double, so
        /// they can hold fractions. RZR_OTS_REAL and RZR_OTS_PERCENT are a flag pair that defaults
        /// to REAL.
        /// </summary>
        public Int32 RZR_A1_mass1 = 1;
        public Int32 RZR_A1_mass2 = 1;
        public Int32 RZR_A1_mass3;
        public Double RZR_A1_ots1 = 1;
        public Double RZR_A1_ots2 = 1;
        public Double RZR_A1_ots3 = 1;
        public Int32 RZR_A2_mass1 = 1;
        public Int32 RZR_A2_mass2 = 1;
        public Int32 RZR_A2_mass3;
        public Double RZR_A2_ots1 = 1;
        public Double RZR_A2_ots2 = 1;
        public Double RZR_A2_ots3 = 1;
        public Int32 RZR_A3_mass1 = 1;
        public Int32 RZR_A3_mass2 = 1;
        public Int32 RZR_A3_mass3;
        public Double RZR_A3_ots1 = 1;
        public Double RZR_A3_ots2 = 1;
        public Double RZR_A3_ots3 = 1;
        public Boolean InfMMVB = true;
        public Boolean InfRTS;
        public Boolean InfD1;
        public Boolean InfD2;
        public Boolean Q1 = true;
        public Boolean Q2;
        public String Account;
        public String ClientCode;
        /// <summary>
        /// These table names and connection strings repeat defaults that SettingsSAW also declares
        /// in its own fields. Changing a default in one place does not change the other.
        /// </summary>
        public String TableCompanies = "эмитенты";
        public String TableOrder = "заявки";
        public String TableSdelki = "сделки";
        public String TableLimit = "лимиты";
        public String TableLimitF = "лимитыРТС";
        public String TableGlass = "стакан";
        /// <summary>
        /// These two are absolute paths, unlike the settings file, which SettingsSAW opens relative
        /// to the working directory.
        /// </summary>
        public String TRIFileName = @"C:\BeldaZo\transactions\trin.tri";
        public String TROFileName = @"C:\BeldaZo\transactions\trout.tro";
        public String ConnectionString = "Dsn=beldazo";
        public String connectionStringGlass = "Dsn=KurzGlass";
        public Boolean conecti;
        public Int32 MainY = 420;
        public Int32 ScPL_X;
        public Int32 ScPL_Y;
        public Boolean F_TopMost;
        public Boolean STr_API;
        public Boolean STr_File = true;
        public String Qpath = "";
    }
}
