// Stand-in: the host's and tool library's namespaces that MachParamsDlg.6.cs and .9.cs name in using lines; nothing from them is used.
namespace thNCBase { }
namespace thSTDAPIDEKL { }
namespace ToolLibrary { }
