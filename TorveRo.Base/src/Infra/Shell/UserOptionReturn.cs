/*
 * Holds the options selected from a shell line; HasValidOptions is false when the list is null or
 * empty.
 */
using System.Collections.Generic;
using TorveRo.Base.Domain.Models;
using TorveRo.Base.Infra.Helpers;

namespace TorveRo.Base.Infra.Shell
{
    public class UserOptionReturn
    {
        public List<UserOption> SelectedOptions { get; set; }
        public bool HasValidOptions => SelectedOptions?.Count > 0;
    }
}
