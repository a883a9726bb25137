using System;
using System.Collections.Generic;

using System.Xml;
using System.Windows.Forms;

using System.IO;

namespace SCCM2012TSNS0
{
    class cUniqueIDFinderXML
    {
        private string xmllocation = Path.Combine(Application.StartupPath, "UISchema.xml");

        public cUniqueIDFinderXML()
        {
            if (!File.Exists(xmllocation))
            {
                System.Environment.Exit(1);
            }
        }



        public List<string> getdomainnames(string strorgLabel, string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            
            //find the organisation node
            foreach (XmlNode childNode in xmllist[0].ChildNodes)
            {
                if (childNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList nl1 = childNode.ChildNodes;
                    //find the domain node
                    foreach (XmlNode childnode in nl1[2].ChildNodes)
                    {
                        if (childnode.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(childnode.Attributes["uniquecode"].Value.Trim());
                            lstlabels.Add(childnode.Attributes["label"].Value.Trim().Replace(',', ':'));
                            return lstlabels;
                        }
                    }



                }
            }



            return lstlabels;
        }

        public List<string> getorgnames(string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
           //find the organisation node
            foreach (XmlNode childNode in xmllist[0].ChildNodes)
            {
                if (childNode.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                {
                   

                    lstlabels.Add(childNode.Attributes["uniquecode"].Value.Trim());
                    lstlabels.Add(childNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                    return lstlabels;
                }
            }



            return lstlabels;
        }

        public List<string> getdeps(string strorgLabel, string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode childNode in xmllist[0].ChildNodes)
            {
                if (childNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList nl1 = childNode.ChildNodes;
                    //find the department node
                    foreach (XmlNode childnode in nl1[1].ChildNodes)
                    {
                        if (childnode.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(childnode.Attributes["uniquecode"].Value.Trim());
                            lstlabels.Add(childnode.Attributes["label"].Value.Trim().Replace(',', ':'));
                            return lstlabels;
                        }
                    }



                }
            }



            return lstlabels;
        }

        public List<string> getusmts(string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("usmts");

            List<string> lstlabels = new List<string>();
            //find the USMT node
            foreach (XmlNode childNode in xmllist[0].ChildNodes)
            {
                if (childNode.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                {

                    lstlabels.Add(childNode.Attributes["uniquecode"].Value.Trim());
                    lstlabels.Add(childNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                    return lstlabels;
                }
            }



            return lstlabels;
        }

        public List<string> getcampuses(string strorgLabel, string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
           //find the organisation node
            foreach (XmlNode childNode1 in xmllist[0].ChildNodes)
            {
                if (childNode1.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList nl1 = childNode1.ChildNodes;
                     //find the campus node
                    foreach (XmlNode childNode in nl1[0].ChildNodes)
                    {
                        if (childNode.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                        {
                            lstlabels.Add(childNode.Attributes["uniquecode"].Value.Trim());
                            lstlabels.Add(childNode.Attributes["label"].Value.Trim().Replace(',', ':'));
                            return lstlabels;
                        }
                    }



                }
            }



            return lstlabels;
        }

        public List<string> getbuildings(string strorgsLabel, string strcampusLabel, string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode childNode1 in xmllist[0].ChildNodes)
            {
                if (childNode1.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList nl1 = childNode1.ChildNodes;
                    foreach (XmlNode childNode in nl1[0].ChildNodes)
                    {
                        //find the campus node
                        if (childNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':')))
                        {
                            XmlNodeList nl2 = childNode.ChildNodes;
                            foreach (XmlNode childnode1 in nl2[0].ChildNodes)
                            {
                                //find the building node
                                if (childnode1.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                                {
                                    lstlabels.Add(childnode1.Attributes["uniquecode"].Value.Trim());
                                    lstlabels.Add(childnode1.Attributes["label"].Value.Trim().Replace(',', ':'));
                                    return lstlabels;
                                }
                            }

                        }
                    }

                }
            }



            return lstlabels;
        }

        public List<string> getfloors(string strorgsLabel, string strcampusLabel,string strbuildingLabel, string strinp)
        {

            XmlDocument doc = new XmlDocument();
            doc.Load(xmllocation);

            XmlNodeList xmllist = doc.GetElementsByTagName("organisations");

            List<string> lstlabels = new List<string>();
            //find the organisation node
            foreach (XmlNode childNode1 in xmllist[0].ChildNodes)
            {
                if (childNode1.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strorgsLabel.Trim().Replace(',', ':')))
                {
                    XmlNodeList nl1 = childNode1.ChildNodes;
                    foreach (XmlNode childNode in nl1[0].ChildNodes)
                    {
                        //find the campus node
                        if (childNode.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strcampusLabel.Trim().Replace(',', ':')))
                        {
                            XmlNodeList nl2 = childNode.ChildNodes;
                            foreach (XmlNode childnode1 in nl2[0].ChildNodes)
                            {
                                //find the building node
                                if (childnode1.Attributes["label"].Value.Trim().Replace(',', ':').Equals(strbuildingLabel.Trim().Replace(',', ':')))
                                {
                                    XmlNodeList nl3 = childnode1.ChildNodes;
                                    foreach (XmlNode childnode2 in nl3[0].ChildNodes)
                                    {
                                        //find the floor node                                
                                        if (childnode2.Attributes["uniquecode"].Value.Trim().Equals(strinp, StringComparison.OrdinalIgnoreCase))
                                        {
                                            lstlabels.Add(childnode2.Attributes["uniquecode"].Value.Trim());
                                            lstlabels.Add(childnode2.Attributes["label"].Value.Trim().Replace(',', ':'));
                                            return lstlabels;
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
            }



            return lstlabels;
        }

    }

   
}
