using TorveRo.Base.Domain;
using TorveRo.Base.Setup;
using System;
using System.Linq;
using System.Reflection;

namespace TorveRo.Base.Infra.Helpers;

public static class AssemblyUtils
{
    public static Assembly GetTorveRoAssembly()
    {
        return Assembly.GetAssembly(typeof(AssemblyUtils)); // Carrega o Assembly TorveRo.Base, para importar os comandos que existem neste pacote
    }

    public static bool IsManagedDll(string file)
    {
        try
        {
            System.Reflection.Assembly.LoadFrom(file).GetModules();
            return true;
        }
        catch
        {
            return false;
        }
    }

    public static bool SameSignature(IAppLogger logger, Assembly assemlby1, Assembly assembly2)
    {
        if (IsDebug())
            return true;

        var publicKey1 = assemlby1?.GetName().GetPublicKey();
        var publicKey2 = assembly2?.GetName().GetPublicKey();

        if (publicKey1 is null || publicKey2 is null)
        {
            logger.Debug("SameSignature all null!");
            return false;
        }

        return publicKey1.SequenceEqual(publicKey2);
    }

    public static bool IsDebug()
    {
#if DEBUG
        return true;
#else
        return false;
#endif
    }
}
