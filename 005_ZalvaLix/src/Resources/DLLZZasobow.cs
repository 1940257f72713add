using System;
using System.Collections.Generic;
using System.Reflection;

namespace ZalvaLix.Resources{
  /// <summary>
  /// Loads NLog, Newtonsoft.Json and QRCoder-style assemblies from resources embedded in this
  /// assembly when normal probing fails to find them.
  /// </summary>
  public static class DLLZZasobow{
    private static Dictionary<string,Assembly> _lista;

    /// <summary>
    /// Runs once per AppDomain on first use of the class, so the resolve handler is registered
    /// exactly once.
    /// </summary>
    static DLLZZasobow(){
      _lista = new Dictionary<string,Assembly>(StringComparer.OrdinalIgnoreCase);
      AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
    }

    /// <summary>
    /// Empty on purpose. Calling it forces the static constructor to run, so the handler is in
    /// place before any code that needs the embedded assemblies is compiled.
    /// </summary>
    public static void Init(){}

    private static Assembly CurrentDomain_AssemblyResolve(object sender,ResolveEventArgs args){
      Assembly assembly = null;
      // Null for any other assembly name, which leaves the runtime to fail the load in the usual
      // way.
      var resName = ZwrocNazweZasobu(args.Name);
      if (!string.IsNullOrWhiteSpace(resName)){
        try{
          // The resolve event can fire on several threads, and the Dictionary is not thread-safe.
          // The cache also makes repeated requests get the same Assembly, since each Load(byte[])
          // would create a separate one.
          lock (_lista)
            if (!_lista.TryGetValue(resName,out assembly))// try get assembly from cache
              try{
                using (System.IO.Stream resStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName)){
                  if (resStream != null){
                    byte[] block = new byte[resStream.Length];
                    resStream.Read(block,0,block.Length);
                    assembly = System.Reflection.Assembly.Load(block);
                    _lista.Add(resName,assembly); // add assembly to cache
                  }
                }//using
              }
              catch (Exception e){ throw new Exception("Problem z odczytem zasobu: " + (resName??"null") + ": "+e.Message); }
        }catch {throw;}
      }
      return assembly;
    }

    private static string ZwrocNazweZasobu(string nazwaAssembly){
      // args.Name is a full display name such as "Newtonsoft.Json, Version=..., Culture=neutral,
      // ...". Its Name part maps to the resource "ZalvaLix.Resources.Newtonsoft.Json.dll.res". The
      // checks match on prefix, so "NLog.Extended" would also be looked up.
      var lname = new System.Reflection.AssemblyName(nazwaAssembly);
      if (lname.Name.StartsWith("NLog") || lname.Name.StartsWith("Newtonsoft.Json") || lname.Name.StartsWith("QRCo"))
         return "ZalvaLix.Resources." + lname.Name + ".dll.res";
      else return null; //nie powinno takich zasobów być brane pod uwagę             
    }

    /// <summary>
    /// Diagnostic listing of every embedded resource name, one per line.
    /// </summary>
    public static string ReturnAllResourceNames(){
      return string.Join("\n",System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceNames());
    }//ReturnAllResourceNames

  }//End of DLLZZasobow
}//namespace
