/*
 * Reads sensor parameter entries, stored as Param elements under a ParamList root in
 * SensorParams.xml in the user's Personal folder. GetParamNames returns each entry's text as a
 * name. GetParams finds the entry whose text equals a given name and returns its Param1, Param2
 * and Type attributes through ref arguments. Both methods load the file again on every call.
 */
using System;
using System.Collections.Generic;

using ZedGraph;

namespace Nortadex.Composer.MultiSensor {
    /// <summary>
    /// Reads named sensor parameter sets from an XML file in the user's documents folder.
    /// </summary>
    internal class SensorParameters
    {
        private String paramFileName = "SensorParams.xml";

        public SensorParameters()
        {
           
        }
        /// <summary>
        /// Returns true and fills the three refs from the first Param whose text equals name, using
        /// an exact, case-sensitive comparison; otherwise returns false and leaves the refs
        /// unchanged. A missing file is not caught here.
        /// </summary>
        public bool GetParams(String name, ref String param1, ref String param2, ref String type)
        {
            bool retVal = false;

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + paramFileName);

            System.Xml.XmlNode root = doc.DocumentElement;

            System.Xml.XmlNode paramNode = root.SelectSingleNode("/ParamList");

            //get the nodes:
            System.Xml.XmlNodeList nodes = paramNode.SelectNodes("Param");

            foreach (System.Xml.XmlNode node in nodes)
            {
               if ((!retVal) && (node.InnerText == name))
                {
                    retVal = true;
                    param1 = node.Attributes.GetNamedItem("Param1").Value;
                    param2 = node.Attributes.GetNamedItem("Param2").Value;
                    type = node.Attributes.GetNamedItem("Type").Value;
                    break;
                }
            }
            return retVal;
        }
       public List<String> GetParamNames()
        {
            List<String> names = new List<String>();

            try {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            doc.Load(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + paramFileName);


            System.Xml.XmlNode root = doc.DocumentElement;

            System.Xml.XmlNode paramNode = root.SelectSingleNode("/ParamList");

            //get the nodes:
            System.Xml.XmlNodeList nodes = paramNode.SelectNodes("Param");

            int nodeCnt = nodes.Count;

            for (int c = 0; c < nodeCnt; c++)
            {
                System.Xml.XmlNode node = nodes[c];
                names.Add(node.InnerText);
            }
            } catch (System.IO.FileNotFoundException) { }
            return names;
        }


    }
}
