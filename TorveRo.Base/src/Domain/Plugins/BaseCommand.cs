using FluentValidation.Results;
using TorveRo.Base.Domain.Extensions;
using TorveRo.Base.Infra.Shell;

namespace TorveRo.Base.Domain.Plugins;

public abstract class BaseCommand<TResult, TArgs> : IBaseCommand 
    where TResult : Return
    where TArgs : Arguments
{
    /// <summary>
    /// This the PRIMARY ID of the command, 
    /// it will be used to invoke commands on shell console.
    /// Can have only ONE.
    /// This is the command LOGIC ID!
    /// </summary>
    public abstract string CommandId { get; }

    /// <summary>
    /// Name for commands
    /// </summary>
    public abstract string Name { get; }

    public System.Exception LastError { get; set; }

    /// <summary>
    /// <para>Set it if you want to have AT LEAST one command for context alias!</para>
    /// <para>e.g: server, qlikview, etc</para>
    /// <para>will be HUMMLY handle garvovex: qlikview, garvovex: qlikserver, etc</para>
    /// <para>Return null if dont want the use of this resource</para>
    /// </summary>
    public virtual char[]? SecondaryIds => null;

    /// <summary>
    /// Help message for the command
    /// </summary>
    public abstract string FullHelp { get; }

    /// <summary>
    /// Group of the command
    /// </summary>
    public abstract string Group { get; }

    public virtual bool NeedsServer { get; set; } = false;

    public RuntimeParams Runtime { get; set; }

    public IExecutor Executor { get; set; }

    public virtual bool CanBeChained { get => true; }

    public string[] GetIds()
    {
        // Each secondary char becomes its own id, and CommandId always comes last. For example,
        // ['s'] with "server" gives ["s", "server"].
        return (SecondaryIds?.Select(i => i.ToString()) ?? Array.Empty<string>()).Append(CommandId).ToArray();
    }

    public Return Execute(UserOption userOptions)
    {
        var typedArgs = userOptions.MapTo<TArgs>();
        return Execute(typedArgs);
    }

    /// <summary>
    /// Never throws for validation or DoExecute errors. They are recorded in LastError and returned
    /// in the result.
    /// </summary>
    public TResult Execute(TArgs args)
    {
        TResult? toReturn = null;
        LastError = null;

        ValidationResult validationResult = args.Validate();

        if (!validationResult.IsValid)
        {
            validationResult.LogValidations(this);
            LastError = validationResult.ToException();
        }
        else
        {
            try
            {
                toReturn = DoExecute(args);
            }
            catch (Exception ex)
            {
                LastError = ex;
            }
        }

        if (toReturn is null)
        {
            // When no result is produced, one is built through TResult's parameterless
            // constructor, which may be non-public. Throws if there is none.
            var parameterlessConstructor = ReturnType.GetConstructors(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)
                .FirstOrDefault(i => i.GetParameters().Length == 0)
                ?? throw new MissingMethodException("No default constructor found for " + ReturnType.Name);

            if (parameterlessConstructor.Invoke(null) is not TResult emptyResult)
            {
                throw new InvalidCastException("Invalid cast return type " + ReturnType.Name);
            }

            toReturn = emptyResult;

            // A null result with no exception still counts as a failure.
            if (LastError == null)
            {
                LastError = new Exception("Command returned null");
            }
        }

        toReturn.CommandId = CommandId;

        // An error the command set on its own result takes precedence over this command's
        // LastError.
        if(toReturn.LastError == null)
        {
            toReturn.LastError = LastError;
        }

        return toReturn;
    }

    protected abstract TResult DoExecute(TArgs args);

    public virtual bool ShowOnUI { get; set; } = true;
    public Type ReturnType { get; } = typeof(TResult);
    public Type ArgumentType { get; } = typeof(TArgs);
}
