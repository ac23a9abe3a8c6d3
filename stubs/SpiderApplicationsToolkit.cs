// Stand-in for the outside library SpiderApplicationsToolkit, which no package serves here:
// src/Classes/ICodeElement.cs names its namespace and uses nothing of it.
namespace SpiderApplicationsToolkit
{
}
