/*
 * Collects the positional parameters given to one shell option and turns them into an Arguments
 * object. AppendParameter stores each value with a NUL terminator in ParameterLine. MapTo splits
 * that line and pairs the i-th value with the i-th field attribute of the target type, and
 * MapOptions converts each string to its property type through reflection.
 */
using TorveRo.Base.Domain;
using TorveRo.Base.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace TorveRo.Base.Infra.Shell;

public class UserOption
{
    public UserOption(string id, ShellOption shellOption)
    {
        Id = id;
        ShellOption = shellOption;
        ParameterLine = string.Empty;
    }

    public string Id { get; }
    public ShellOption ShellOption { get; }
    public string ParameterLine { get; private set; }

    public void AppendParameter(string parameter)
    {
        // Appending "a" and then "b" gives "a\0b\0". An empty parameter still adds a terminator,
        // so it keeps its position.
        ParameterLine += parameter + "\0";
    }

    public T MapTo<T>() where T : Arguments
    {
        return MapTo(typeof(T)) as T;
    }

    public object MapTo(Type argumentType)
    {
        var options = new Dictionary<string, string>();
        var arguments = Activator.CreateInstance(argumentType);
        var attributes = FieldAttributes.GetFieldAttributes(argumentType);

        // With nothing appended or no field attributes, a new unfilled instance is returned; this
        // check runs before the GenericArguments case.
        if (string.IsNullOrEmpty(ParameterLine) || attributes == null)
            return arguments;

        // Drops the final terminator before splitting, so "a\0b\0" becomes ["a","b"].
        var parameters = ParameterLine[..^1].Split('\0');

        if (argumentType == typeof(GenericArguments))
        {
            var generic = new GenericArguments();
            for (int i = 0; i < parameters.Length; i++)
            {
                generic[i] = parameters[i];
            }
            return generic;
        }

        // Values beyond the number of attributes are ignored, and two attributes sharing a
        // FieldName make Add throw.
        for (int i = 0; i < parameters.Length; i++)
        {
            if (i <= attributes.Count - 1)
            {
                options.Add(attributes[i].FieldName, parameters[i]);
            }
        }

        MapOptions(options, ref arguments);

        return arguments;
    }

    private static void MapOptions(IDictionary<string, string> input, ref object arguments)
    {
        foreach (var property in arguments.GetType().GetProperties())
        {
            if (input.ContainsKey(property.Name))
            {
                var value = input[property.Name];

                try
                {
                    if (property.PropertyType.IsEnum)
                    {
                        var values = Enum.GetValues(property.PropertyType);
                        // Matching ignores case; an unmatched name falls back to the first
                        // declared enum value.
                        var isValid = Enum.TryParse(property.PropertyType, value.ToCharArray(), true, out var result);
                        property.SetValue(arguments, isValid ? result : values.GetValue(0), null);
                        continue;
                    }

                    switch (property.PropertyType.Name)
                    {
                        case "Boolean":
                            var retv = bool.TryParse(value, out var boolValue);
                            // An unparsable value sets false.
                            property.SetValue(arguments, retv && boolValue, null);
                            break;
                        case "Int32":
                        case "Int16":
                        case "Int64":
                            // The "0" prefix turns an empty value into 0, and "42" becomes "042",
                            // which gives 42. "-5" becomes "0-5", which fails and is rethrown as
                            // InvalidCastException.
                            var valueInt = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromString("0" + value);
                            property.SetValue(arguments, valueInt, null);
                            break;
                        case "Guid":
                            // An invalid Guid leaves the property at its current value.
                            if (Guid.TryParse(value, out var guidVal))
                            {
                                property.SetValue(arguments, guidVal);
                            }
                            break;
                        default:
                            if (property.PropertyType.Name == "String" && string.IsNullOrWhiteSpace(value))
                            {
                                continue; // se for string e o valor for nulo, ignore (evitar problema de validação no DataAnnotations com string default empty)
                            }

                            var val = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromString(value);
                            property.SetValue(arguments, val, null);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // Every conversion error is wrapped with the value and property name; the
                    // original exception is kept as the inner exception.
                    throw new System.InvalidCastException($"Invalid value \"{value}\" for property {property.Name}", e);
                }
            }
        }
    }
}
