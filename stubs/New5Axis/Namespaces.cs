// Stand-in: the host's and tool library's namespaces that MachParamsDlg.RefreshTabs.cs and MachParamsDlg.ToolAxisTab.cs name in using lines; nothing from them is used.
namespace thNCBase { }
namespace thSTDAPIDEKL { }
namespace ToolLibrary { }
