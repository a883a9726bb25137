/*
 * Reads UISchema.xml from the application's startup folder and turns parts of it into lists of
 * label strings: organisations, usmts entries, and for one organisation its campuses, departments
 * and domains, then buildings and floors below a chosen campus. Each public method reloads the
 * file, takes the first "organisations" or "usmts" element, and walks child nodes by position, not
 * by tag name: under an organisation, child 0 holds campuses, child 1 departments and child 2
 * domains; under a campus and a building, child 0 holds the next level. Labels are trimmed and
 * have commas turned into colons both when returned and when compared, so a value taken from one
 * list can be passed back to drill one level deeper. The constructor checks for the file and ends
 * the process if it is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Windows.Forms;


namespace SCCM2012TSNS0
{
    class loadXML
    {
        //Path Application
        private string xmllocation = Path.Combine(Application.StartupPath, "UISchema.xml");

        /// <summary>
        /// Check if file exists 
        /// </summary>
        public loadXML()
        {
            // Ends the whole process with exit code 1 instead of throwing, so no caller can catch
            // a missing schema; the check runs only here, so a file removed later makes Load throw
            // instead.
            if (!File.Exists(xmllocation)) { System.Environment.Exit(1); }
        }


        /// <summary>
        /// Get all doamins depending on organisation
        /// </summary>
        /// <param name="strorgLabel">Organisation Value</param>
        /// <returns></returns>
        public List<string> getdomainnames(string strorgLabel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the parser from fetching external resources, such as DTDs or
            // entity files, that the document might reference.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            // GetElementsByTagName searches the whole document at any depth; only the first match
            // is used below, and if there is none the method throws.
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            // Every child of the organisations element must be an element with a label attribute;
            // a comment node or an unlabelled element makes the Attributes["label"] lookup throw.
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                // Both sides are trimmed and commas become colons, so " North,West " matches
                // "North:West"; the comparison is ordinal, so case must match exactly.
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                {

                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;

                    // Domains are taken from the third child by position; reordering the
                    // organisation's children in the XML changes which list comes back, and fewer
                    // than three children makes this throw. If several organisations share the
                    // label, their domains are appended in document order.
                    foreach (XmlNode domainNode in xmlNodeChildNodes[2].ChildNodes)
                    {
                        ldList.Add(domainNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                    }
                }
            }
            // Empty when no organisation label matches; nothing signals the difference between no
            // match and an organisation with no domains.
            return ldList;
        }





        /// <summary>
        /// Get all organisations
        /// </summary>
        /// <returns>organisations</returns>
        public List<string> getorgnames()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                // Kept in document order with duplicates, and in the same colon form that the
                // other methods compare against.
                ldList.Add(xmlNode.Attributes["label"].Value.Trim().Replace(',', ':'));
            }

            return ldList;
        }

        /// <summary>
        /// Get all departments depending of organisation
        /// </summary>
        /// <param name="strorgLabel">Organisation Value</param>
        /// <returns>Department List</returns>
        public List<string> getdepartments(string strorgLabel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                {

                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;

                    // Departments are the second child of the organisation, again chosen by
                    // position.
                    foreach (XmlNode departmentNode in xmlNodeChildNodes[1].ChildNodes)
                    {
                        ldList.Add(departmentNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                    }
                }
            }
            return ldList;
        }

       


        /// <summary>
        /// Get all usmt paths
        /// </summary>
        /// <returns></returns>
        public List<string> getusmts()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            // Each child of the first usmts element contributes its label, with the same trimming
            // and comma replacement as the organisation labels.
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("usmts");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                ldList.Add(xmlNode.Attributes["label"].Value.Trim().Replace(',', ':'));
            }

            return ldList;

        }


        /// <summary>
        /// Get all campuses depending of organisation
        /// </summary>
        /// <param name="strorgsLabel">Organisation Value</param>
        /// <returns>Campus List</returns>
        public List<string> getcampuses(string strorgsLabel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                {
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    // Campuses are the first child of the matching organisation.
                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        ldList.Add(campusNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                    }
                }
            }
            return ldList;
        }

        /// <summary>
        /// Get all Buildings depending of campus
        /// </summary>
        /// <param name="strorgsLabel">Organisation Value</param>
        /// <param name="strcampusLabel">Campus Value</param>
        /// <returns>Building List</returns>
        public List<string> getbuildings(string strorgsLabel, string strcampusLabel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                {
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        // A campus is searched only inside organisations whose label matched, so
                        // the same campus name under another organisation is ignored.
                        if (campusNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                        {
                            XmlNodeList campusChildNodes = campusNode.ChildNodes;
                            // Buildings are the children of the campus's first child node.
                            foreach (XmlNode buildingNode in campusChildNodes[0].ChildNodes)
                            {
                                ldList.Add(buildingNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                            }
                        }
                    }
                }
            }
            return ldList;
        }



        /// <summary>
        /// Get all Floors depending of Building and Campus and Organisation
        /// </summary>
        /// <param name="strorgsLabel">Organisation Value</param>
        /// <param name="strcampusLabel">Campus Value</param>
        /// <param name="strbuildingLabel">Building Value</param>
        /// <returns>Floor List</returns>
        public List<string> getfloors(string strorgsLabel, string strcampusLabel, string strbuildingLabel)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(xmllocation);
            XmlNodeList UISchemaMenuXml = xmlDoc.GetElementsByTagName("organisations");
            List<string> ldList = new List<string>();
            foreach (XmlNode xmlNode in UISchemaMenuXml[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                {
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        if (campusNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                        {
                            XmlNodeList campusChildNodes = campusNode.ChildNodes;
                            // Traced for getfloors("North", "Main", "B1"): organisations, then the
                            // organisation labelled North, its first child, the campus labelled
                            // Main, its first child, the building labelled B1, and finally each
                            // child of that building's first child gives one floor label.
                            foreach (XmlNode buildingNode in campusChildNodes[0].ChildNodes)
                            {
                                if (buildingNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strbuildingLabel.Trim().Replace(',', ':'), StringComparison.Ordinal))
                                {
                                    XmlNodeList buildingChildNodes = buildingNode.ChildNodes;
                                    foreach (XmlNode floorNode in buildingChildNodes[0].ChildNodes)
                                    {
                                        ldList.Add(floorNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Empty if any of the three labels finds no match at its level.
            return ldList;
        }


    }
}
