/*
 * Holds one entry's settings as public fields with default values. SettingsNE keeps instances in
 * its funds list, and XmlSerializer writes and reads them through SettingsNE.Funds, so every
 * public field here is saved to configNE.xml. Field initializers act as defaults for any element
 * missing from the file, because the serializer constructs the object before filling it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace EvnoLix
{
	public class CompanyDataNE
	{
        public string WordKey;

        /// <summary>
        /// PosMemory and PosMain start true; the other Pos flags start false by the bool default.
        /// </summary>
        public bool PosMemory = true;
        public bool PosMin;
        public bool PosMain = true;
        public bool PosSM;
        public bool PosSMmouse;
        public bool PosMainMouse;

        public bool ALuseSSL;
        public string ALadressFrom = "";
        public string ALpointFrom = "";
        public string ALlogin = "";
        public string ALPOPhost = "pop.mail.ru";
        public int ALPOPport = 110;
        public string ALsmtp = "smtp.mail.ru";
        public int ALport = 25;
        public string ALadressTo1 = "";
        public string ALadressTo2 = "";
        public string ALadressTo3 = "";
        /// <summary>
        /// ALOn2 and ALOn3 switch the second and third destination addresses; the first has no
        /// switch.
        /// </summary>
        public bool ALOn2;
        public bool ALOn3;
        /// <summary>
        /// The ten ALID slots pair by number with the ALIDon flags below, and only slot 1 starts
        /// switched on.
        /// </summary>
        public string ALID1 = "GAZP";
        public string ALID2 = "GZU7";
        public string ALID3 = "";
        public string ALID4 = "";
        public string ALID5 = "";
        public string ALID6 = "";
        public string ALID7 = "";
        public string ALID8 = "";
        public string ALID9 = "";
        public string ALID10 = "";
        public bool ALIDon1 = true;
        public bool ALIDon2;
        public bool ALIDon3;
        public bool ALIDon4;
        public bool ALIDon5;
        public bool ALIDon6;
        public bool ALIDon7;
        public bool ALIDon8;
        public bool ALIDon9;
        public bool ALIDon10;
        public int ALtimeReadData = 1;
        public int ALtimeSendData = 1;
        /// <summary>
        /// DateTime.Now is read at construction, so a new instance starts with begin and end almost
        /// equal until values from the file replace them.
        /// </summary>
        public DateTime ALtimeBegin = DateTime.Now;
        public DateTime ALtimeEnd = DateTime.Now;
        /// <summary>
        /// The BR group starts switched off, with every number at 0 and the ID empty.
        /// </summary>
        public bool BRuse;
        public string BRCompanyID = "";
        public int BRSpred;
        public int BRcountLots;
        public int BRUxod;
        public int BRtimeToReg;
        public int BRtimeToExec;
        public int BROtstupMid;
        public DateTime BRtimeBegin = DateTime.Now;
        public DateTime BRtimeEnd = DateTime.Now;
        /// <summary>
        /// In each pair, Q1/Q2 and IQ1/IQ2, only the first starts true.
        /// </summary>
        public bool Q1 = true;
        public bool Q2;
        public bool IQ1 = true;
        public bool IQ2;

        public bool Logs_BR;

        /// <summary>
        /// The defaults equal SettingsNE's own transaction paths and connection string.
        /// </summary>
        public string XTRIFileName = @"C:\PrivodKurz\transactions\trin.tri";
        public string XTROFileName = @"C:\PrivodKurz\transactions\trout.tro";
        public string XConnectionString = "Dsn=privodkurz";
        public int mwXpoint = 100;
        public int mwYpoint = 100;

        /// <summary>
        /// Created empty, so a freshly constructed entry never has a null list.
        /// </summary>
        public ArrayList ENID = new ArrayList();
        
	}
}
