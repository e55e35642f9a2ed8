/*
 * Reads an XML project file in the VisualStudioProject/CSHARP/Files layout and turns each Include
 * entry whose BuildAction is Compile into a SourceCodeFile rooted at the project's directory. It
 * returns true only when at least one entry yields a file. A file in another layout, or with an
 * extension other than .csproj, returns false with an empty collection, so a caller can move on to
 * the next processor.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio.VS2003
{
    public class VisualStudio2003ProjectProcessor : IProjectProcessor
    {
        #region IProjectProcessor Members

        public Guid Id
        {
            get { return new Guid("{99EFF37E-ACE7-4e3c-AE15-179E41BE3A54}"); }
        }

        public string Name
        {
            get { return "Visual Studio 2003 Project Processor"; }
        }

        public bool TryProcess(System.IO.FileInfo file, out SourceCodeFileCollection files)
        {
            bool result = false;
            files = new SourceCodeFileCollection();

            if (file.Extension == ".csproj")
            {

                XmlTextReader reader = new XmlTextReader(
                        File.ReadAllText(file.FullName),
                    XmlNodeType.Element,
                    null);
                // With no resolver set, the reader does not fetch external DTDs or entities while
                // parsing.
                reader.XmlResolver = null;

                XPathDocument document = new XPathDocument(reader);
                XPathNavigator navigator = document.CreateNavigator();


                XPathNodeIterator iterator = navigator.Select("/*[local-name()='VisualStudioProject']/*[local-name()='CSHARP']/*[local-name()='Files']/*[local-name()='Include']/*[@BuildAction = 'Compile']");

                while (iterator.MoveNext())
                {
                    // The XPath requires a BuildAction attribute, so the navigator always lands on
                    // some attribute. Only that first attribute is compared, so RelPath must be
                    // the first attribute for the entry to count.
                    iterator.Current.MoveToFirstAttribute();
                    if (iterator.Current.Name.ToLower(CultureInfo.InvariantCulture) == "relpath")
                    {
                        result = true;
                        //Process the file dependency
                        SourceCodeFile fileDependency = new SourceCodeFile(file.DirectoryName + "\\" + iterator.Current.InnerXml);
                        files.Add(fileDependency);
                    }//End if

                }//End while

            }//End if


            return result;
        }

        #endregion
    }
}
