/*
 * Shared parsing for MSBuild-format project files. Each Compile item in the MSBuild 2003 namespace
 * that has an Include attribute becomes a SourceCodeFile whose path is the project directory
 * joined with the Include value. Derived classes supply only Id and Name. The result is true only
 * when at least one such item is found; a non-.csproj file, or a project with no matching items,
 * yields false and an empty collection.
 */
using System.IO;
using System.Xml;
using System.Xml.XPath;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Contracts;
using EvdeLia.MSBuild.Tasks.VisualStudioProcessor.Domain;

namespace EvdeLia.MSBuild.Tasks.VisualStudioProcessor.VisualStudio
{
    public abstract class VisualStudioProjectProcessorBase : IProjectProcessor
    {
        #region IProjectProcessor Members
        public abstract System.Guid Id { get; }
        public abstract string Name { get; }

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
                // With no resolver set, external DTDs or entities in the project file are not
                // fetched during parsing.
                reader.XmlResolver = null;

                XPathDocument document = new XPathDocument(reader);
                XPathNavigator navigator = document.CreateNavigator();


                // Both local name and namespace must match at each level, so a project file
                // without the MSBuild namespace selects nothing.
                XPathNodeIterator iterator = navigator.Select("/*[local-name()='Project' and namespace-uri()='http://schemas.microsoft.com/developer/msbuild/2003']/*[local-name()='ItemGroup' and namespace-uri()='http://schemas.microsoft.com/developer/msbuild/2003']/*[local-name()='Compile' and namespace-uri()='http://schemas.microsoft.com/developer/msbuild/2003']");

                while (iterator.MoveNext())
                {
                    // Each attribute is checked in turn, so an Include attribute that comes after
                    // another attribute is found too.
                    bool hasAttribute = iterator.Current.MoveToFirstAttribute();
                    while (hasAttribute && iterator.Current.Name.ToLower(System.Globalization.CultureInfo.InvariantCulture) != "include")
                    {
                        hasAttribute = iterator.Current.MoveToNextAttribute();
                    }
                    if (hasAttribute)
                    {
                        result = true;
                        //Process the file dependency
                        SourceCodeFile fileDependency = new SourceCodeFile(file.DirectoryName + "\\" + iterator.Current.InnerXml);
                        // Example: Include "Properties\AssemblyInfo.cs" in C:\src\App gives
                        // C:\src\App\Properties\AssemblyInfo.cs. The one-argument constructor also
                        // uses that path as the ProjectId.
                        files.Add(fileDependency);
                    }//End if

                }//End while

            }//End if


            return result;
        }

        #endregion
    }
}
