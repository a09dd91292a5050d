/*
 * Maps a key string to a fixed set of account and client-code strings for four slots (MMVB, RTS,
 * D1 and D2), plus an edition label and a match flag. GetACC starts every slot as an empty string.
 * It then runs WordKey through a long series of independent literal comparisons, and the one block
 * that matches overwrites some of those slots. Finally it copies all the locals into a new
 * Accounts object. No state is kept between calls, so lookups can happen in any order and each one
 * builds its own result. A key that matches nothing returns empty strings throughout, with
 * IdentProc false.
 */
namespace EvnoLix
{
    /// <summary>
    /// Has no fields. Its single method reads only its parameter and its own locals, so one
    /// instance can serve any number of lookups, and calls on it do not affect one another.
    /// </summary>
    public class ACC
    {
        /// <summary>
        /// Compares WordKey with plain string equality, which is ordinal and case-sensitive. The
        /// key is not trimmed or case-folded, so "u96" or "U96 " matches nothing. A null WordKey
        /// also matches nothing, because string == against a non-null literal returns false. In
        /// that case the method returns the all-empty default instead of throwing.
        /// </summary>
        public Accounts GetACC(string WordKey)
        {
            // Created first but filled only at the very end. All its members are written in one
            // place from the locals, so every path, matched or unmatched, sets all ten members.
            Accounts acc=new Accounts();
            // The eight slot strings start as empty strings, not null, so a caller can read any
            // slot of the result without a null check. Any slot the matching block does not assign
            // keeps this empty value in the returned object.
            string AccountMMVB="";
            string clientCodeMMVB="";
            string AccountRTS="";
            string clientCodeRTS="";
            string AccountD1="";
            string clientCodeD1="";
            string AccountD2="";
            string clientCodeD2="";
            // Edition label for the matched key. Every block sets it to non-empty text, so it
            // stays empty only when no key matches.
            string perso="";
            // Match flag, false until a block runs. Every block sets it to true, which makes
            // IdentProc the plain way to tell a recognised key from an unknown one. This matters
            // because a matched block may still leave every client code empty.
            bool identproc = false;

            // Each if below tests a different literal, and the chain uses plain if rather than
            // else if. Every comparison therefore runs on every call, but at most one body can
            // match, so block order does not change the result. If a new block reused an existing
            // literal, both bodies would run, and the later one would overwrite only the slots it
            // assigns, leaving a mix of both entries.
            if (WordKey == "U96")
            {
                // Only the MMVB and RTS accounts are set here. Both of their client codes, and the
                // whole D1 and D2 pairs, keep their empty initial values in the result.
                AccountMMVB = "L01-00000F00";                
                AccountRTS = "SPBFUT00c12";
                perso = "Full Edition";
                identproc = true;
            }

            if (WordKey == "SPE002")
            {
                // Fills the MMVB, RTS and D1 pairs; D2 is left empty. In the RTS pair and in the
                // D1 pair, the account and client code are the same literal.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "M6929";
                AccountRTS = "1565063";
                clientCodeRTS = "1565063";
                AccountD1 = "SPBFUT0040I";
                clientCodeD1 = "SPBFUT0040I";
                perso = "Client 01 Edition";                
                identproc = true;
            }
            if (WordKey == "SPE003DSG")
            {
                // The edition text assigned in this block is also returned by three later keys, so
                // perso is not unique. Code that needs to know which key matched cannot recover it
                // from perso.
                AccountMMVB = "Y01-00000B00";
                clientCodeMMVB = "Q21815";                
                AccountRTS = "SPBFUT0009E";                
                clientCodeRTS = "Q21815F";
                perso = "Client 02 Edition";                
                identproc = true;
            }
            if (WordKey == "SPE004KVB")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "5254";
                AccountRTS = "SPBFUT00CC2";
                clientCodeRTS = "5254";
                perso = "Client 03 Edition";
                identproc = true;
            }
            if (WordKey == "SPE005FFV")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "7459";             
                AccountRTS = "SPBFUT00IO8";                             
                clientCodeRTS = "SPBFUT00IO8";  
                perso = "Client 04 Edition";                
                identproc = true;
            }
            if (WordKey == "ACCUM")
            {
                // Fills every slot except the MMVB and RTS client codes, which stay empty. For
                // this key, the D1 and D2 client codes are equal to each other.
                AccountMMVB = "NC0058900000";                            
                AccountRTS = "SPBFUT00K14";
                AccountD1 = "L01-00000F00"; 
                clientCodeD1 = "5890"; 
                AccountD2 = "SPBFUT00864";  
                clientCodeD2 = "5890";  
                perso = "Accumulator Edition";
                identproc = true;
            }
            if(WordKey=="CLK01")
            {
                // Never touches the RTS pair, so both RTS strings come back empty while MMVB and
                // D1 are filled. The two client codes here hold the same digits, one with a slash
                // and one without. Both are stored as given, since nothing in the method parses or
                // normalises them.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "3539/45214"; 
                AccountD1 = "L01-00000F00"; 
                clientCodeD1 = "353945214";  
                perso = "Client 05 Edition";
                identproc = true;
            }
            if (WordKey == "CLK02")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "5673";
                AccountRTS = "SPBFUT00CX8";
                clientCodeRTS = "5673";
                perso = "Client 06 Edition";
                identproc = true;
            }
            if (WordKey == "CLK03")
            {
                AccountMMVB = "L01-00000F00";
                // Assigning "" to the client codes has the same effect as leaving them at their
                // initial value. The returned object has accounts but no client codes for this
                // key.
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00EB9";
                clientCodeRTS = "";
                perso = "Client 07 Edition";
                identproc = true;
            }
            if (WordKey == "CLK04")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00CA4";
                clientCodeRTS = "";
                perso = "Client 08 Edition";
                identproc = true;
            }
            if(WordKey=="CLK05")
            {
                // Sets only the MMVB pair. RTS, D1 and D2 stay empty for this key, yet IdentProc
                // is still true.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "2257";
                perso = "Client 09 Edition";                
                identproc = true;
            }
            if (WordKey == "CLK06")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "4063g";
                AccountRTS = "SPBFUT00AO7";
                clientCodeRTS = "4063";
                perso = "Client 10 Edition";
                identproc = true;
            }
            if(WordKey=="CLK07")
            {
                // Explicitly empties the MMVB pair and fills RTS and D1. D2 is never assigned and
                // stays empty as well.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00FN4";
                clientCodeRTS = "5879";
                AccountD1 = "SPBFUT00A11";  
                clientCodeD1 = "5968";  
                perso = "Client 11 Edition";
                identproc = true;
                
            }
            if (WordKey == "CLK08")
            {
                // Follows the same shape as the block above: MMVB empty, RTS and D1 filled, D2
                // untouched.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00895";
                clientCodeRTS = "5943";
                AccountD1 = "SPBFUT00EG6";
                clientCodeD1 = "43230";
                perso = "Client 12 Edition";
                identproc = true;

            }
            if (WordKey == "CLK09")
            {
                AccountMMVB = "L01-00000F00";
                // The MMVB client code contains a slash, and the RTS client code repeats the RTS
                // account literal.
                clientCodeMMVB = "3539/41015";                
                AccountRTS = "SPBFUT00OZ0";                
                clientCodeRTS = "SPBFUT00OZ0";                
                perso = "Client 13 Edition";
                identproc = true;                
            }
            if (WordKey == "CLK10")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "3994";                
                AccountRTS = "SPBFUT00AL1";                
                clientCodeRTS = "3994";                
                perso = "Client 14 Edition";
                identproc = true;
            }
            if (WordKey == "PAZR")
            {
                // The edition text set here is assigned again by a later key, so two different
                // keys return the same perso.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "22026";
                AccountRTS = "SPBFUT00EWH";
                clientCodeRTS = "22026";
                perso = "Client 15 Edition";
                identproc = true;
            }
            if (WordKey == "CLK11")
            {
                // A key with no MMVB account. The RTS client code holds two equal parts separated
                // by a slash, kept as a single string.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00EE7";
                clientCodeRTS = "5843/5843";
                perso = "Client 16 Edition";
                identproc = true;
            }
            if (WordKey == "CLK12")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "2040";
                AccountRTS = "SPBFUT00T40";
                clientCodeRTS = "2040";
                perso = "Client 17 Edition";
                identproc = true;
            }
            if (WordKey == "EVG061")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00N41";
                clientCodeRTS = "28726/28726";
                perso = "Client 18 Edition";
                identproc = true;
            }
            if (WordKey == "CLK13")
            {
                // All four account slots are set, but the D2 client code is left empty. A slot can
                // therefore carry an account without a client code, and callers should check each
                // member separately.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "8686";
                AccountRTS = "SPBFUT00X75";
                clientCodeRTS = "7600X75";
                AccountD1 = "SPBFUT00F44";
                clientCodeD1 = "8686";
                AccountD2 = "SPBFUT004F7";
                clientCodeD2 = "";
                perso = "Client 19 Edition";                
                identproc = true;
            }
            if (WordKey == "UCH")
            {
                // All eight slot strings are non-empty for this key. MMVB shares its account
                // literal with D1, and RTS and D2 have different accounts.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "6573";
                AccountRTS = "SPBFUT00GD0";
                clientCodeRTS = "6573";
                AccountD1 = "L01-00000F00";
                clientCodeD1 = "19398";
                AccountD2 = "SPBFUT00P52";
                clientCodeD2 = "19398";
                perso = "Client 20 Edition";
                identproc = true;
            }
            if (WordKey == "P078")
            {
                // Only the RTS pair is filled; MMVB is explicitly emptied, and D1 and D2 are never
                // assigned.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00G80";
                clientCodeRTS = "19105";
                perso = "Client 21 Edition";
                identproc = true;
            }
            if (WordKey == "IYAL079")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "83070";
                // The RTS account and client code are the same literal, which differs in form from
                // the account strings most other keys put in this slot.
                AccountRTS = "1500sc7";
                clientCodeRTS = "1500sc7";
                perso = "Client 22 Edition";                
                identproc = true;
            }
            if(WordKey=="PAVOR084")
            {
                // The RTS account is set but its client code is explicitly empty, while the MMVB
                // client code uses the slash form.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "11780/11780";
                AccountRTS = "SPBFUT00i60";
                clientCodeRTS = "";
                perso = "Client 23 Edition";
                identproc = true;
            }
            if (WordKey == "ADM88")
            {
                // All four pairs are non-empty. In the RTS pair and the D2 pair, the account
                // equals its client code.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "30597/30597";
                AccountRTS = "SPBFUT00e18";
                clientCodeRTS = "SPBFUT00e18";
                AccountD1 = "L01-00000F00";
                clientCodeD1 = "6579";
                AccountD2 = "SPBFUT00A64";
                clientCodeD2 = "SPBFUT00A64";
                perso = "Client 24 Edition";
                identproc = true;
            }
            if (WordKey == "AA90")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "5156";
                AccountRTS = "SPBFUT00GE2";
                clientCodeRTS = "5156";                
                perso = "Client 25 Edition";
                identproc = true;
            }
            if(WordKey=="BA91")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "99660";
                AccountRTS = "1500ym6";
                clientCodeRTS = "1500ym6";                
                perso = "Client 26 Edition";
                identproc = true;
            }
            if (WordKey == "KK092")
            {
                // This and the next several keys share one shape: empty MMVB pair, filled RTS
                // pair, and D1 and D2 left at their initial empty values.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00S41";
                clientCodeRTS = "16970";
                perso = "Client 27 Edition";
                identproc = true;
            }
            if (WordKey == "ZS0930")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00EGH";
                clientCodeRTS = "33610";
                perso = "Client 28 Edition";
                identproc = true;
            }
            if (WordKey == "EAI950")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00i67";
                clientCodeRTS = "30514";
                perso = "Client 29 Edition";
                identproc = true;
            }
            if (WordKey == "MC0207")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                // Like the RTS-only keys around it, but it also fills the D1 pair, so this result
                // has two non-empty slots.
                AccountRTS = "SPBFUT00967";
                clientCodeRTS = "6319";
                AccountD1 = "SPBFUT00G66";
                clientCodeD1 = "8852";
                perso = "Client 30 Edition";
                identproc = true;
            }
            if (WordKey == "KZ2080")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00GA6";
                clientCodeRTS = "6427";
                perso = "Client 31 Edition";
                identproc = true;
            }
            if (WordKey == "SG2090")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00S72";
                clientCodeRTS = "SPBFUT00S72";
                perso = "Client 32 Edition";
                identproc = true;
            }
            if (WordKey == "T03090")
            {
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00GJ5";
                clientCodeRTS = "6774";
                perso = "Client 33 Edition";
                identproc = true;
            }
            if (WordKey == "WW3190")
            {
                // Sets the RTS account but leaves its client code empty, so the only non-empty
                // slot member is one account string. The edition text is also reused by a later
                // key.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00X50";
                clientCodeRTS = "";
                perso = "Client 34 Edition";
                identproc = true;
            }
            if (WordKey == "KDA3290")
            {
                // Fills D2 while never assigning D1, so the D1 pair stays empty even though D2 is
                // set. Slots are independent, and having D2 does not imply having D1.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "58011/58011";
                AccountRTS = "SPBFUT0061Y";
                clientCodeRTS = "SPBFUT0061Y";
                AccountD2 = "15006ql";
                clientCodeD2 = "15006ql";
                perso = "Client 35 Edition";
                identproc = true;
            }
            if (WordKey == "BOR0375")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "8706/8706";
                AccountRTS = "SPBFUT00444";
                clientCodeRTS = "SPBFUT00444";
                perso = "Client 36 Edition";
                identproc = true;
            }
            if (WordKey == "KNK0304")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "7102";
                AccountRTS = "SPBFUT00HQ5";
                clientCodeRTS = "7102";
                perso = "Client 37 Edition";
                identproc = true;
            }
            if (WordKey == "DNK0350")
            {
                // The MMVB and RTS client codes are the same slash-form string. The D1 account
                // equals its client code.
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "26227/26227";
                AccountRTS = "SPBFUT00m24";
                clientCodeRTS = "26227/26227";
                AccountD1 = "SPBFUT00P28";
                clientCodeD1 = "SPBFUT00P28";
                perso = "Client 38 Edition";
                identproc = true;
            }
            if (WordKey == "MK0306")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "33188/33188";
                AccountRTS = "SPBFUT00h63";
                clientCodeRTS = "";
                perso = "Client 39 Edition";
                identproc = true;
            }
            if (WordKey == "LS307")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "6823";
                AccountRTS = "SPBFUT00GQ6";
                clientCodeRTS = "6823";
                perso = "Client 40 Edition";
                identproc = true;
            }
            if (WordKey == "ST0380")
            {
                // An RTS-only entry whose client code uses the slash form, with the MMVB pair
                // explicitly empty.
                AccountMMVB = "";
                clientCodeMMVB = "";
                AccountRTS = "SPBFUT00j75";
                clientCodeRTS = "25925/25925";
                perso = "Client 41 Edition";
                identproc = true;
            }
            if (WordKey == "UZ03009")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "43786";
                AccountRTS = "SPBFUT00EM7";
                clientCodeRTS = "43786";
                perso = "Client 42 Edition";
                identproc = true;
            }
            if (WordKey == "KI0400")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "27196";
                AccountRTS = "SPBFUT00N19";
                clientCodeRTS = "SPBFUT00N19";
                perso = "Client 43 Edition";
                identproc = true;
            }

            if (WordKey == "DA4001")
            {
                AccountMMVB = "L01-00000F00";
                clientCodeMMVB = "47779/47779";
                AccountRTS = "SPBFUT00dy6";
                clientCodeRTS = "SPBFUT00dy6";
                perso = "Client 44 Edition";
                identproc = true;
            }

             if (WordKey == "M4002")
             {
                 // All four pairs are set. The MMVB and RTS client codes differ only by the
                 // slash-form suffix, and D1 and D2 share a client code.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "39104/39104";
                 AccountRTS = "SPBFUT00m17";
                 clientCodeRTS = "39104";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "6494";
                 AccountD2 = "SPBFUT00A23";
                 clientCodeD2 = "6494";
                 perso = "Client 45 Edition";
                 identproc = true;
             }

             if (WordKey == "VL0403")
             {
                 // No MMVB pair. The RTS and D1 pairs each repeat the account literal as the
                 // client code.
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00F47";
                 clientCodeRTS = "SPBFUT00F47";
                     
                 AccountD1 = "SPBFUT00B85";
                 clientCodeD1 = "SPBFUT00B85";
                 perso = "Client 46 Edition";
                 identproc = true;
             }

             if (WordKey == "TT0440")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "7692g";
                 AccountRTS = "SPBFUT00IR1";
                 clientCodeRTS = "7692";
                 perso = "Client 47 Edition";
                 identproc = true;
             }

             if (WordKey == "STL405")
             {
                 // The D1 account and client code repeat the RTS account literal, so the same
                 // account string appears in two slots of one result.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "4805";
                 AccountRTS = "SPBFUT00GY8";
                 clientCodeRTS = "4805";
                 AccountD1 = "SPBFUT00GY8";
                 clientCodeD1 = "SPBFUT00GY8";
                 perso = "Client 48 Edition";
                 identproc = true;
             }

             if (WordKey == "KAU4006")
             {
                 // Here the RTS client code is the same literal as the MMVB client code, not the
                 // RTS account.
                 AccountMMVB = "Y01-00000B00";
                 clientCodeMMVB = "RW000D4";
                 AccountRTS = "SPBFUT000D4";
                 clientCodeRTS = "RW000D4";
                 perso = "Client 49 Edition";
                 identproc = true;
             }

             if (WordKey == "LAN4007")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00H83";
                 clientCodeRTS = "3383";
                 perso = "Client 50 Edition";
                 identproc = true;
             }

             if (WordKey == "DD4080")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "240338";
                 AccountRTS = "SPBFUT00dk4";
                 clientCodeRTS = "SPBFUT00dk4";
                 perso = "Client 51 Edition";
                 identproc = true;
             }


             if (WordKey == "ST4009")
             {
                 // Explicitly empties the RTS pair and fills MMVB and D1, which share an account
                 // literal but have different client codes.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "46145/46145";
                 AccountRTS = "";
                 clientCodeRTS = "";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "46146/46146";
                 perso = "Client 52 Edition";
                 identproc = true;
             }

             if (WordKey == "SPB0505")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00GJD";
                 clientCodeRTS = "51228";
                 perso = "Client 53 Edition";
                 identproc = true;
             }

             if (WordKey == "SNK0501")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00993";
                 clientCodeRTS = "6334";
                 perso = "Client 54 Edition";
                 identproc = true;
             }

             if (WordKey == "ADS0502")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00t94";
                 clientCodeRTS = "15670/15670";
                 perso = "Client 55 Edition";
                 identproc = true;
             }

             if (WordKey == "RP5300")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "53235";
                 AccountRTS = "SPBFUT00GVU";
                 clientCodeRTS = "53235";
                 perso = "Client 56 Edition";
                 identproc = true;
             }

             if (WordKey == "LV5004L")
             {
                 // The D1 account is set while its client code is explicitly empty, and the other
                 // three pairs each repeat their account as the client code. The D1 account
                 // literal also appears as the RTS account of a later key, so one account string
                 // can sit under different slots for different keys.
                 AccountMMVB = "SPBFUT00NY7";
                 clientCodeMMVB = "SPBFUT00NY7";
                 AccountRTS = "15007mf";
                 clientCodeRTS = "15007mf";
                 AccountD1 = "SPBFUT00MAF";
                 clientCodeD1 = "";
                 AccountD2 = "SPBFUT00LUE";
                 clientCodeD2 = "SPBFUT00LUE";
                 perso = "Client 57 Edition";
                 identproc = true;
             }

             if (WordKey == "VVF505")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "14377";
                 AccountRTS = "15007lp";
                 clientCodeRTS = "14377";
                 perso = "Client 58 Edition";
                 identproc = true;
             }

             if (WordKey == "APL5006")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "5948";
                 AccountRTS = "SPBFUT00B26";
                 clientCodeRTS = "5948";
                 perso = "Client 59 Edition";
                 identproc = true;
             }


             if (WordKey == "U57BX")
             {
                 // All eight slot strings are set, and in every pair the client code differs from
                 // the account.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "31993";
                 AccountRTS = "SPBFUT00a09";
                 clientCodeRTS = "29097";
                 AccountD1 = "klf-32000";
                 clientCodeD1 = "31993";
                 AccountD2 = "SPBFUT00F13";
                 clientCodeD2 = "4260";
                 perso = "Client 60 Edition";
                 identproc = true;
             }

             if (WordKey == "DR5008A")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00A27";
                 clientCodeRTS = "6496";
                 perso = "Client 61 Edition";
                 identproc = true;
             }

             if (WordKey == "A0509LE")
             {
                 // The D1 pair repeats the RTS account literal, while the RTS client code matches
                 // the MMVB client code instead.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "16838";
                 AccountRTS = "15008tk";
                 clientCodeRTS = "16838";
                 AccountD1 = "15008tk";
                 clientCodeD1 = "15008tk";
                 perso = "Client 62 Edition";
                 identproc = true;
             }

             if (WordKey == "G6000EP")
             {
                 // All four pairs are set, and each client code equals its own account literal.
                 AccountMMVB = "15007ua";
                 clientCodeMMVB = "15007ua";
                 AccountRTS = "SPBFUT00R38";
                 clientCodeRTS = "SPBFUT00R38";
                 AccountD1 = "SPBFUT00HZU";
                 clientCodeD1 = "SPBFUT00HZU";
                 AccountD2 = "SPBFUT00LB9";
                 clientCodeD2 = "SPBFUT00LB9";
                 perso = "Client 63 Edition";
                 identproc = true;
             }
             if (WordKey == "SE6100A")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00B07";
                 clientCodeRTS = "SPBFUT00B07";
                 AccountD1 = "SPBFUT00NO6";
                 clientCodeD1 = "SPBFUT00NO6";
                 perso = "Client 64 Edition";
                 identproc = true;
             }

             if (WordKey == "B0602H")
             {

                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "232263";
                 AccountRTS = "SPBFUT00k86";
                 clientCodeRTS = "232263";
                 perso = "Client 65 Edition";
                 identproc = true;
             }

             if (WordKey == "X063D0")
             {
                 AccountMMVB = "Y01-00000B00";
                 clientCodeMMVB = "Q3768";
                 AccountRTS = "SPBFUT00FB5";
                 clientCodeRTS = "6282";
                 AccountD1 = "SPBFUT00GR2";
                 clientCodeD1 = "6569";
                 AccountD2 = "L01-00000F00";
                 clientCodeD2 = "6282";
                 perso = "Client 66 Edition";
                 identproc = true;
             }

             if (WordKey == "A006X4")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "46723/46723";
                 AccountRTS = "SPBFUT0065F";
                 clientCodeRTS = "SPBFUT0065F";
                 perso = "Client 67 Edition";
                 identproc = true;
             }

             if (WordKey == "MM065S0")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00II1";
                 clientCodeRTS = "7214";
                 perso = "Client 68 Edition";
                 identproc = true;
             }

             if (WordKey == "S066Z0")
             {
                 // The edition text here matches one assigned earlier, so both keys produce
                 // identical perso values even though their slots differ.
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00o06";
                 clientCodeRTS = "39138";
                 AccountD1 = "SPBFUT00o52";
                 clientCodeD1 = "39526";
                 perso = "Client 15 Edition";
                 identproc = true;
             }

             if (WordKey == "M067V0V")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "6337";
                 AccountRTS = "SPBFUT00FE5";
                 clientCodeRTS = "6337";
                 perso = "Client 69 Edition";
                 identproc = true;
             }

             if (WordKey == "A068X0V")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00IJF";
                 clientCodeRTS = "SPBFUT00IJF";
                 perso = "Client 70 Edition";
                 identproc = true;
             }

             if (WordKey == "G0680I")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00LV8";
                 clientCodeRTS = "SPBFUT00LV8";
                 perso = "Client 71 Edition";
                 identproc = true;
             }

             if (WordKey == "XX60Z9L0")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00p28";
                 clientCodeRTS = "SPBFUT00p28";
                 perso = "Client 72 Edition";
                 identproc = true;
             }

             if (WordKey == "CNA710")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "7446";
                 AccountRTS = "SPBFUT00IM6";
                 clientCodeRTS = "SPBFUT00IM6";
                 perso = "Client 73 Edition";
                 identproc = true;
             }

             if(WordKey=="AX0701L")
             {
                 // No MMVB pair. RTS, D1 and D2 are all filled, each with the client code equal to
                 // the account.
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00MC6";
                 clientCodeRTS = "SPBFUT00MC6";
                 AccountD1 = "SPBFUT00LX1";
                 clientCodeD1 = "SPBFUT00LX1";
                 AccountD2 = "SPBFUT00AT7";
                 clientCodeD2 = "SPBFUT00AT7";
                 perso = "Client 74 Edition";
                 identproc = true; 
             }

             if (WordKey == "SSG0720")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00FQ7";
                 clientCodeRTS = "6507";
                 perso = "Client 75 Edition";
                 identproc = true;
             }

             if (WordKey == "RNE0703")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00IQ4";
                 clientCodeRTS = "7468";
                 perso = "Client 76 Edition";
                 identproc = true;
             }

             if (WordKey == "VZU7004")
             {
                 AccountMMVB = "Y01-00000B00";
                 clientCodeMMVB = "Q8808";
                 AccountRTS = "SPBFUT000HV";
                 clientCodeRTS = "Q8808F";
                 AccountD1 = "SPBFUT00v66";
                 clientCodeD1 = "SPBFUT00v66";
                 AccountD2 = "SPBFUT00RQ8";
                 clientCodeD2 = "SPBFUT00RQ8";
                 perso = "Client 77 Edition";
                 identproc = true;
             }

             if (WordKey == "BD07M06")
             {
                 // Never assigns the RTS pair, so it stays empty while MMVB, D1 and D2 are filled.
                 // Two different account forms appear among the filled slots.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "60/1426";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "8956/8956";
                 AccountD2 = "Y01-00000B00";
                 clientCodeD2 = "Q5267";
                 perso = "Client 78 Edition";
                 identproc = true;
             }

             if (WordKey == "D07M0W7")
             {
                 // The MMVB client code keeps its leading zeros because it is a string literal.
                 // Nothing in the method converts it to a number.
                 AccountMMVB = "Y02-00000B01";
                 clientCodeMMVB = "00025";
                 AccountRTS = "SPBFUT00025";
                 clientCodeRTS = "SPBFUT00025";
                 perso = "Client 79 Edition";
                 identproc = true;
             }

             if (WordKey == "SD0708S")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00C01";
                 clientCodeRTS = "SPBFUT00C01";
                 perso = "Client 80 Edition";
                 identproc = true;
             }

             if (WordKey == "E77L99N")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00IU5";
                 clientCodeRTS = "7488";
                 perso = "Client 81 Edition";
                 identproc = true;
             }

             if (WordKey == "D80M00M")
             {
                 // Only the MMVB pair is set, and its account and client code are the same
                 // literal. RTS, D1 and D2 all stay empty.
                 AccountMMVB = "SPBFUT00J96";
                 clientCodeMMVB = "SPBFUT00J96";
                 perso = "Client 82 Edition";
                 identproc = true;
             }

             if (WordKey == "O80L01M")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "1500ci1";
                 clientCodeRTS = "1500ci1";
                 perso = "Client 83 Edition";
                 identproc = true;
             }

             if (WordKey == "D80A20D")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "57805";
                 AccountRTS = "SPBFUT00IQU";
                 clientCodeRTS = "57805";
                 perso = "Client 84 Edition";
                 identproc = true;
             }

             if (WordKey == "G80K03A")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00JKP";
                 clientCodeRTS = "61825";
                 perso = "Client 85 Edition";
                 identproc = true;
             }

             if (WordKey == "A80T4T")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "29897";
                 AccountRTS = "SPBFUTOOGWW";
                 clientCodeRTS = "SPBFUTOOGWW";
                 perso = "Client 86 Edition";
                 identproc = true;
             }

             if (WordKey == "I80L05Z")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00KV0";
                 clientCodeRTS = "8501";
                 perso = "Client 87 Edition";
                 identproc = true;
             }

             if (WordKey == "EE800D6")
             {
                 // The MMVB and RTS client codes are the same slash-form string, even though the
                 // accounts differ.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "32395/32395";
                 AccountRTS = "SPBFUT0059Q";
                 clientCodeRTS = "32395/32395";
                 perso = "Client 88 Edition";
                 identproc = true;
             }

             if (WordKey == "D80P0A7")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00X40";
                 clientCodeRTS = "SPBFUT00X40";
                 perso = "Client 89 Edition";
                 identproc = true;
             }


             if (WordKey == "A88G0AG")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "896/1585";
                 AccountRTS = "SPBFUT19KS4";
                 clientCodeRTS = "SPBFUT19KS4";
                 perso = "Client 90 Edition";
                 identproc = true;
             }


             if (WordKey == "S089G0AV")
             {
                 // MMVB and D1 share an account literal but carry different client codes. D2 stays
                 // empty.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "14516";
                 AccountRTS = "15006mh";
                 clientCodeRTS = "15006mh";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "19865";
                 perso = "Client 91 Edition";
                 identproc = true;
             }

             if (WordKey == "I09G0R0")
             {
                 // Reuses an edition label already returned by other keys, so equal perso values
                 // do not imply equal slots.
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00EU4";
                 clientCodeRTS = "44771";
                 perso = "Client 02 Edition";
                 identproc = true;
             }


             if (WordKey == "D90G0Z1")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "98771/98771";
                 AccountRTS = "SPBFUT0028M";
                 clientCodeRTS = "SPBFUT0028M";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "61898";
                 AccountD2 = "SPBFUT00KSB";
                 clientCodeD2 = "SPBFUT00KSB";
                 perso = "Client 92 Edition";
                 identproc = true;
             }

             // The key starts with a digit. Matching is still plain string equality, so no number
             // parsing takes place and leading characters matter exactly as written.
             if(WordKey=="90K0N02")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00II3";
                 clientCodeRTS = "56326";
                 AccountD1 = "SPBFUT00IO5";
                 clientCodeD1 = "57308";
                 perso = "Client 93 Edition";
                 identproc = true;
             }

             if (WordKey == "D0930N")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "10104";                
                 AccountRTS = "SPBFUT00PJ8";
                 clientCodeRTS = "SPBFUT00PJ8";
                 perso = "Client 94 Edition";
                 identproc = true;
             }

             if (WordKey == "K9V40A")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "15006gi";
                 clientCodeRTS = "13266";
                 perso = "Client 95 Edition";
                 identproc = true;
             }

             if (WordKey == "K9V50S")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "19878/19878";
                 AccountRTS = "SPBFUT0094b";
                 clientCodeRTS = "SPBFUT0094b";
                 perso = "Client 96 Edition";
                 identproc = true;
             }

             if (WordKey == "K9V60K")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "96003";                
                 AccountRTS = "SPBFUT0022G";
                 clientCodeRTS = "SPBFUT0022G";
                 perso = "Client 97 Edition";
                 identproc = true;
             }

             if (WordKey == "CI9070R")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "19192/19192";
                 AccountRTS = "SPBFUT00P14";
                 clientCodeRTS = "SPBFUT00P14";
                 perso = "Client 98 Edition";
                 identproc = true;
             }

             if (WordKey == "NI9080X")
             {
                 // The edition text set here matches one set by an earlier key, so perso is shared
                 // by two different keys.
                 AccountMMVB = "Y01-00000B00";
                 clientCodeMMVB = "D2081";
                 AccountRTS = "SPBFUT00F66";
                 clientCodeRTS = "SPBFUT00F66";
                 perso = "Client 34 Edition";
                 identproc = true;
             }

             if (WordKey == "RS909Z")
             {
                 AccountMMVB = "Y01-00000B00";
                 clientCodeMMVB = "d28383p";
                 AccountRTS = "SPBFUT00Q11";
                 clientCodeRTS = "SPBFUT00Q11";
                 perso = "Client 99 Edition";
                 identproc = true;
             }

             if (WordKey == "IS0100S")
             {
                 // All four pairs are set. The D2 client code is a shorter string than its
                 // account, and this key reuses an edition label returned by others.
                 AccountMMVB = "SPBFUT00129";
                 clientCodeMMVB = "SPBFUT00129";
                 AccountRTS = "SPBFUT00107";
                 clientCodeRTS = "SPBFUT00107";
                 AccountD1 = "L02-00000F01";
                 clientCodeD1 = "K088";
                 AccountD2 = "SPBFUT00726";
                 clientCodeD2 = "726";
                 perso = "Client 02 Edition";
                 identproc = true;
             }

             if (WordKey == "L1P0S01G")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00KLR";
                 clientCodeRTS = "57846";
                 perso = "Client 100 Edition";
                 identproc = true;
             }

             if (WordKey == "A1P00S2S")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "25059/25059";
                 AccountRTS = "SPBFUT00N76";
                 clientCodeRTS = "25059/25059";
                 perso = "Client 101 Edition";
                 identproc = true;
             }

             if (WordKey == "S1P00S3S")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00R96";
                 clientCodeRTS = "SPBFUT00R96";
                 AccountD1 = "SPBFUT00N89";
                 clientCodeD1 = "SPBFUT00N89";
                 perso = "Client 102 Edition";
                 identproc = true;
             }

             if (WordKey == "KL10C3P")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "10101g";
                 AccountRTS = "SPBFUT00PH2";
                 clientCodeRTS = "10101";
                 perso = "Client 103 Edition";
                 identproc = true;
             }

             if (WordKey == "YX10CP5")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "4260";
                 AccountRTS = "SPBFUT00F68";
                 clientCodeRTS = "4260";
                 perso = "Client 104 Edition";
                 identproc = true;
             }

             if (WordKey == "R10KL6")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT0027J";
                 clientCodeRTS = "SPBFUT0027J";
                 perso = "Client 105 Edition";
                 identproc = true;
             }

             if (WordKey == "J10ZL7")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT0011D";
                 clientCodeRTS = "64568";
                 AccountD1 = "SPBFUT00hb1";
                 clientCodeD1 = "242821";
                 perso = "Client 106 Edition";
                 identproc = true;
             }

             if (WordKey == "L1D0S08S")
             {
                 // The MMVB client code differs from the one shared by RTS and D1, while MMVB and
                 // D1 use the same account literal.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "55013";
                 AccountRTS = "SPBFUT00IA5";
                 clientCodeRTS = "55011";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "55011";
                 perso = "Client 107 Edition";
                 identproc = true;
             }

             if (WordKey == "S1T0S09S")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "61545";
                 AccountRTS = "SPBFUT00LAD";
                 clientCodeRTS = "SPBFUT00LAD";
                 perso = "Client 108 Edition";
                 identproc = true;
             }

             if (WordKey == "S1R0S10R")
             {
                 // All four pairs are set, and each client code equals its account. The MMVB
                 // account here is digits only, unlike most other MMVB accounts.
                 AccountMMVB = "46544";
                 clientCodeMMVB = "46544";
                 AccountRTS = "SPBFUT00FR4";
                 clientCodeRTS = "SPBFUT00FR4";
                 AccountD1 = "SPBFUT000EA";
                 clientCodeD1 = "SPBFUT000EA";
                 AccountD2 = "SPBFUT00L02";
                 clientCodeD2 = "SPBFUT00L02";
                 perso = "Client 109 Edition";
                 identproc = true;
             }

             if (WordKey == "YUG1011")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "33819/33819";
                 AccountRTS = "SPBFUT0072F";
                 clientCodeRTS = "SPBFUT0072F";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "57535";
                 AccountD2 = "SPBFUT00IPM";
                 clientCodeD2 = "SPBFUT00IPM";
                 perso = "Client 110 Edition";
                 identproc = true;
             }

             if (WordKey == "ASE10102S")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT0098T";
                 clientCodeRTS = "64407/64407";
                 perso = "Client 111 Edition";
                 identproc = true;
             }

             if (WordKey == "S1N13L")
             {
                 // Sets only the MMVB pair, leaving RTS, D1 and D2 empty.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "4593/4593";
                 perso = "Client 112  Edition";
                 identproc = true;
             }

             if (WordKey == "K114VVV")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "7753/7753";
                 AccountRTS = "SPBFUT00Z27";
                 clientCodeRTS = "SPBFUT00Z27";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "60/16981";
                 perso = "Client 113 Edition";
                 identproc = true;
             }

             if (WordKey == "E10K15L")
             {
                 // Only the MMVB pair is set. Its client code keeps a leading zero because it is
                 // held as a string.
                 AccountMMVB = "Y02-00000B01";
                 clientCodeMMVB = "01477";
                 perso = "Client 114  Edition";
                 identproc = true;
             }

             if (WordKey == "T116URV")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "2340";
                 AccountRTS = "SPBFUT00114";
                 clientCodeRTS = "SPBFUT00114";
                 AccountD1 = "SPBFUT00en5";
                 clientCodeD1 = "SPBFUT00en5";
                 perso = "Client 115 Edition";
                 identproc = true;
             }

             if (WordKey == "TA1107")
             {
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 // The RTS account is set with an empty client code. The same account literal
                 // appears in the D1 slot of an earlier key.
                 AccountRTS = "SPBFUT00MAF";
                 clientCodeRTS = "";
                 perso = "Client 116 Edition";
                 identproc = true;
             }

             if (WordKey == "LP10108A")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "33597";
                 AccountRTS = "SPBFUT00HLY";
                 clientCodeRTS = "SPBFUT00HLY";
                 perso = "Client 117 Edition";
                 identproc = true;
             }

             if (WordKey == "SA1T109A")
             {
                 // The D1 and D2 client codes are equal, and the edition label is shared with
                 // other keys.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "42003";
                 AccountRTS = "SPBFUT0080Y";
                 clientCodeRTS = "42003";
                 AccountD1 = "SPBFUT00KF7";
                 clientCodeD1 = "65240";
                 AccountD2 = "L01-00000F00";
                 clientCodeD2 = "65240";
                 perso = "Client 02 Edition";
                 identproc = true;
             }

             if (WordKey == "V1P12V0")
             {
                 // The MMVB and D1 accounts are set while their client codes are explicitly empty.
                 // RTS and D2 repeat their accounts as client codes.
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT00KU0";
                 clientCodeRTS = "SPBFUT00KU0";
                 AccountD1 = "L01-00000F00";
                 clientCodeD1 = "";
                 AccountD2 = "SPBFUT00MHG";
                 clientCodeD2 = "SPBFUT00MHG";
                 perso = "Client 118 Edition";
                 identproc = true;
             }

             if (WordKey == "A1N121R")
             {
                 AccountMMVB = "L01-00000F00";
                 clientCodeMMVB = "96347/96347";
                 AccountRTS = "SPBFUT0066J";
                 clientCodeRTS = "SPBFUT0066J";
                 perso = "Client 119 Edition";
                 identproc = true;
             }

             if (WordKey == "S1B12C2")
             {
                 // The final key. RTS is its only filled pair, and MMVB is explicitly emptied.
                 AccountMMVB = "";
                 clientCodeMMVB = "";
                 AccountRTS = "SPBFUT0097L";
                 clientCodeRTS = "SPBFUT0097L";
                 perso = "Client 120 Edition";
                 identproc = true;
             }
            
            // Copies every local, whether a block assigned it or not, into the result. Because
            // this happens after all comparisons, the object always carries all eight slot strings
            // plus perso and IdentProc, with empty strings in any slot the match did not fill.
            acc.AccountD1 = AccountD1;
            acc.AccountD2 = AccountD2;
            acc.AccountMMVB = AccountMMVB;
            acc.AccountRTS = AccountRTS;
            acc.clientCodeD1 = clientCodeD1;
            acc.clientCodeD2 = clientCodeD2;
            acc.clientCodeMMVB = clientCodeMMVB;
            acc.clientCodeRTS = clientCodeRTS;
            acc.perso = perso;
            // Callers can test this member to tell a recognised key from an unknown one, since an
            // unknown key leaves every string empty.
            acc.IdentProc = identproc;
            // A new Accounts is built on every call, and nothing is cached between lookups.
            return acc;
        }
    }
}
