/*
 * Reads a user-list XML file whose UserList root holds User elements, each with a name as its text
 * and permission flags as attributes. Validate finds the entry matching a name and password and
 * copies its flags and hex S0Data value into this object's properties, which callers read
 * afterwards. GetUsers only lists the names. Both methods load the file afresh on every call, so
 * no call order is needed between them.
 */
using System;
using System.Xml;

namespace Nortadex.Composer.MultiSensor
{
	/// <summary>
	/// Holds the permissions of the last user Validate accepted; the properties keep their defaults
	/// or earlier values until a later call succeeds.
	/// </summary>
	public class Users
	{
		private bool sweep;
		private bool points11;
		private bool testPwm;
		private bool heater;
		private bool heaterGain;
		private bool heaterSdCard;
		private bool track;
		private bool misc;
		private bool test;
		private bool sensorParms;
		private bool labData;
		private string userType;
        private uint s0Data;
        /// <summary>
        /// Set by GetUsers to the same array instance it hands back to the caller.
        /// </summary>
        private string[] userNameList;


        public bool Sweep
        {
            get {return this.sweep; }
            set {this.sweep = value; }
        }

        public bool Points11
        {
            get {return this.points11; }
            set {this.points11 = value; }
        }

        public bool TestPwm
        {
            get {return this.testPwm; }
            set {this.testPwm = value; }
        }

        public bool HeaterControl
        {
            get {return this.heater; }
            set {this.heater = value; }
        }

        public bool HeaterGain
        {
            get {return this.heaterGain; }
            set {this.heaterGain = value; }
        }

        public bool HeaterSdCard
        {
            get {return this.heaterSdCard; }
            set {this.heaterSdCard = value; }
        }

        public bool Track
        {
            get {return this.track; }
            set {this.track = value; }
        }

        public bool Misc
        {
            get {return this.misc; }
            set {this.misc = value; }
        }

        public bool Test
        {
            get {return this.test; }
            set {this.test = value; }
        }

        public bool SensorParms
        {
            get {return this.sensorParms; }
            set {this.sensorParms = value; }
        }

        public bool LabData
        {
            get {return this.labData; }
            set {this.labData = value; }
        }

        public string Type
        {
            get {return this.userType; }
            set {this.userType = value; }
        }

        public uint S0Data
        {
            get { return this.s0Data; }
            set { this.s0Data = value; }
        }


		public bool Validate(string filename, string user, string password)
		{
			bool validated = false;

            XmlDocument doc = new XmlDocument();
            // A null resolver keeps the load from fetching external DTDs or entities referenced by
            // the file.
            doc.XmlResolver = null;
            doc.Load(filename);
            XmlNode root = doc.DocumentElement;
            // This absolute path yields null unless the document element is UserList, and the
            // SelectNodes call below then throws.
            XmlNode node = root.SelectSingleNode("/UserList");

            XmlNodeList elemList = node.SelectNodes("User");
            foreach (XmlNode xmlNode in elemList)
            {
	            // Matching uses exact, case-sensitive element text; the first User whose name and
	            // Password attribute both match wins, and break ends the scan.
	            if(xmlNode.InnerText == user) 
				{
					// If the Password attribute is missing, GetNamedItem returns null and reading
					// Value throws; every attribute read below behaves the same way.
					if(xmlNode.Attributes.GetNamedItem("Password").Value == password)
					{
						validated = true;

						this.Type = user;
						// Parsed as hexadecimal, so "1F" gives 31; a value that is not hex throws
						// FormatException.
						this.S0Data = Convert.ToUInt32(xmlNode.Attributes.GetNamedItem("S0Data").Value, 16);
						// Only the exact string "true" sets a flag; "True" or "1" read as false.
						this.Sweep = (xmlNode.Attributes.GetNamedItem("Sweep").Value=="true")?true:false;
						this.Points11 = (xmlNode.Attributes.GetNamedItem("Points11").Value=="true")?true:false;
						this.TestPwm = (xmlNode.Attributes.GetNamedItem("TestPwm").Value=="true")?true:false;
						this.HeaterControl = (xmlNode.Attributes.GetNamedItem("HeaterControl").Value=="true")?true:false;
						this.HeaterGain = (xmlNode.Attributes.GetNamedItem("HeaterGain").Value=="true")?true:false;
                        this.HeaterSdCard = (xmlNode.Attributes.GetNamedItem("HeaterSdCard").Value == "true") ? true : false;
						this.Track = (xmlNode.Attributes.GetNamedItem("Track").Value=="true")?true:false;
						this.Misc = (xmlNode.Attributes.GetNamedItem("Misc").Value=="true")?true:false;
						this.Test = (xmlNode.Attributes.GetNamedItem("Test").Value=="true")?true:false;
						this.SensorParms = (xmlNode.Attributes.GetNamedItem("SensorParms").Value=="true")?true:false;
                        this.LabData = (xmlNode.Attributes.GetNamedItem("LabData").Value == "true") ? true : false;
						break;
					}
				}
			}
		
			// False when no entry matched, and the properties then keep their previous values.
			return validated;
		}

		public void GetUsers(string filename, ref string[] userNames, ref int userCount)
		{
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(filename);
            XmlNode root = doc.DocumentElement;
            XmlNode node = root.SelectSingleNode("/UserList");
            XmlNodeList elemList = node.SelectNodes("User");

            // An empty UserList gives a count of zero and an empty array.
            userCount = elemList.Count;
            // The caller's array and the field refer to the same instance.
            userNames = this.userNameList = new string[userCount];

            for (int i = 0; i < userCount; i++)
            {
                userNames[i] = elemList[i].InnerText;
            }
		}
	}
}
