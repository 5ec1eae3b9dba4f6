/*
 * Helpers that read a QResponse's Results list: whether every result succeeded, the first payload
 * of an exact runtime type, and the error messages of failed results gathered as RequestProblems.
 */
using TorveRo.Web.Domain.SharedModels;

namespace TorveRo.Web.Domain.QDevOpsAggregate
{
    public static class QResponseExtensions
    {
        public static bool IsSuccess(this QResponse response)
        {
            // A response without a Results list counts as failed; an empty list counts as success
            // because All is true on no elements.
            if (response.Results is null)
            {
                return false;
            }

            return response.Results.All(i => i.Succces);
        }

        public static T GetResult<T>(this QResponse response) where T : class
        {
            // Matching uses the exact runtime type, so a payload of a type derived from T is not
            // found; no match throws ArgumentNullException.
            var result = response.Results?.Where(i => i.Payload.GetType() == typeof(T))
                                          .FirstOrDefault();

            ArgumentNullException.ThrowIfNull(result);


            return (T)result.Payload;
        }

        public static RequestProblems GetAllProblems(this QResponse response)
        {
            // Each failed result's last error message is split on newlines so every line becomes a
            // separate problem.
            var problems = response.Results?.Where(i => !i.Succces)
                                            .SelectMany(i => i.Return.LastErrorMessage.Split("\n"));

            return problems is null ? RequestProblems.Create("Error when trying to get all problems") : RequestProblems.Create(problems);
        }
    }
}
