/*
 * Performs the reverse of the code lookups: given the display label chosen for an organisation,
 * department, campus, building, floor, domain or USMT entry, it returns that entry's code and
 * label from UISchema.xml in the application folder. Each method reloads the file and descends
 * from the first organisations or usmts element using fixed child positions. It stops at the first
 * node whose label, trimmed and with commas turned into colons, equals the input ignoring case.
 * The result is a two-item list of code then label, or an empty list when nothing matches. How
 * parent labels are compared, and whether the returned label keeps its commas, differs between
 * methods as noted below.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace SCCM2012TSNS0
{
    class clabelFinderXML
    {
        /// <summary>
        /// Located beside the executable rather than in the working directory.
        /// </summary>
        private string xmllocation = Path.Combine(Application.StartupPath, "UISchema.xml");

        /// <summary>
        /// Terminates the process with exit code 1 if the schema file is missing, before any lookup
        /// can run.
        /// </summary>
        public clabelFinderXML()
        {
            if (!File.Exists(xmllocation))
            {
                System.Environment.Exit(1);
            }
        }



        public List<string> getdomainnames(string strorgLabel, string strinp) //returns unique code and label of the matching domain within an organisation
        {

            // Parsed again on each call, so every lookup sees the current file contents.
            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();

            //find the organisation node
            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                // The organisation argument is compared as given, case-sensitively and without
                // trimming or comma replacement, so callers must pass the colon form: "North:
                // West" matches a stored "North, West", but "North, West" does not.
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel))
                {
                    // Domains are the third child (index 2) of the organisation node.
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    //find the domain node

                    foreach (XmlNode domainNode in xmlNodeChildNodes[2].ChildNodes)
                    {
                        // Only the stored side is normalized before the case-insensitive
                        // comparison, so an input label must also use colons where the file has
                        // commas.
                        if (domainNode.Attributes["label"].Value.Trim().Replace(',',':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(domainNode.Attributes["uniquecode"].Value.Trim());
                            // The label is returned trimmed but with its original commas, unlike
                            // the colon form used for matching.
                            lstlabels.Add(domainNode.Attributes["label"].Value.Trim());
                            return lstlabels;
                        }
                    }



                }
            }



            // Empty when the organisation or domain label is not found.
            return lstlabels;
        }

        public List<string> getorgnames(string strinp) //returns unique code and label of the matching organisation
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();

            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                // The stored organisation label, normalized, is compared with the input ignoring
                // case, so "north: west" finds "North, West".
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                {


                    lstlabels.Add(xmlNode.Attributes["uniquecode"].Value.Trim());
                    // Returned with commas intact; getdomainnames, getdeps and getcampuses compare
                    // the organisation label as given, so they need the colon form rather than
                    // this raw value.
                    lstlabels.Add(xmlNode.Attributes["label"].Value.Trim());
                    return lstlabels;
                }
            }



            return lstlabels;
        }

        public List<string> getdeps(string strorgLabel, string strinp) //returns unique code and label of the matching department within an organisation
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                // As in getdomainnames, the organisation argument must already be trimmed and in
                // colon form, and its case must match exactly.
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel))
                {
                    // Departments are the second child (index 1) of the organisation node.
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    //find the department node
                    foreach (XmlNode departmentNode in xmlNodeChildNodes[1].ChildNodes)
                    {
                        if (departmentNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(departmentNode.Attributes["uniquecode"].Value.Trim());
                            lstlabels.Add(departmentNode.Attributes["label"].Value.Trim());
                            return lstlabels;
                        }
                    }



                }
            }



            return lstlabels;
        }

        public List<string> getusmts(string strinp) //returns unique code and label of the matching USMT entry
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            // USMT entries come from their own usmts element and need no organisation.
            XmlNodeList xmllist = doc.GetElementsByTagName("usmts");

            List<string> lstlabels = new List<string>();

            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                {

                    lstlabels.Add(xmlNode.Attributes["uniquecode"].Value.Trim());
                    lstlabels.Add(xmlNode.Attributes["label"].Value.Trim());
                    return lstlabels;
                }
            }



            return lstlabels;
        }

        public List<string> getcampuses(string strorgLabel, string strinp) //returns unique code and label of the matching campus within an organisation
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();

            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel))
                {
                    // Campuses are the first child (index 0) of the organisation node, again found
                    // through an organisation label taken as given.
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;

                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        if (campusNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(campusNode.Attributes["uniquecode"].Value.Trim());
                            lstlabels.Add(campusNode.Attributes["label"].Value.Trim());
                            return lstlabels;
                        }
                    }



                }
            }



            return lstlabels;
        }

        /// <summary>
        /// Here the organisation and campus arguments are trimmed and comma-normalized before
        /// comparing, so either comma or colon form works for them, though case must still match.
        /// </summary>
        public List<string> getbuildings(string strorgsLabel, string strcampusLabel, string strinp) //returns unique code and label of the matching building within an organisation and campus
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',',':')))
                {
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        //find the campus node
                        if (campusNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':')))
                        {
                            XmlNodeList campusChildNodes = campusNode.ChildNodes;
                            foreach (XmlNode buildingNode in campusChildNodes[0].ChildNodes)
                            {
                                //find the building node
                                if (buildingNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                                {
                                    lstlabels.Add(buildingNode.Attributes["uniquecode"].Value.Trim());
                                    // Unlike the organisation-level methods, the building label is
                                    // returned in colon form, ready to pass as strbuildingLabel to
                                    // getfloors.
                                    lstlabels.Add(buildingNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                                    return lstlabels;
                                }
                            }

                        }
                    }

                }
            }



            // Empty if any level fails to match; if a campus label matches but holds no such
            // building, later campuses with the same label are still searched.
            return lstlabels;
        }

        /// <summary>
        /// Descends organisation, campus and building by their normalized labels, comparing
        /// case-sensitively, then matches the floor by label ignoring case.
        /// </summary>
        public List<string> getfloors(string strorgsLabel, string strcampusLabel,string strbuildingLabel, string strinp) //returns unique code and label of the matching floor within an organisation, campus and building
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode xmlNode in xmllist[0].ChildNodes)
            {
                if (xmlNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList xmlNodeChildNodes = xmlNode.ChildNodes;
                    foreach (XmlNode campusNode in xmlNodeChildNodes[0].ChildNodes)
                    {
                        //find the campus node
                        if (campusNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':')))
                        {
                            XmlNodeList campusChildNodes = campusNode.ChildNodes;
                            // Buildings are the campus's first child and floors the building's
                            // first child, positions the file layout must keep.
                            foreach (XmlNode buildingNode in campusChildNodes[0].ChildNodes)
                            {
                                if (buildingNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strbuildingLabel.Trim().Replace(',', ':')))
                                {
                                    XmlNodeList buildingChildNodes = buildingNode.ChildNodes;
                                    foreach (XmlNode floorNode in buildingChildNodes[0].ChildNodes)
                                    {
                                                                
                            //find the floor node
                            if (floorNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strinp, StringComparison.OrdinalIgnoreCase))
                            {
                                lstlabels.Add(floorNode.Attributes["uniquecode"].Value.Trim());
                                // The floor label comes back in colon form, after the uniquecode.
                                lstlabels.Add(floorNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                                return lstlabels;
                            }
                        }
                                    }
                            }

                        }
                    }

                }
            }



            // Empty when no floor with that label exists under the given organisation, campus and
            // building.
            return lstlabels;
        }

    }
}
