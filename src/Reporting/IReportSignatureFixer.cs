/*
 * Transient service contract that loads a signature stream and returns a signed document,
 * inserting the signature either from a stream or from text.
 */
using System.IO;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Melteria.Pacs.Reporting;

public interface IReportSignatureFixer : ITransientDependency
{
    Task<Stream> GetUserSignatureStreamAsync();

    Task<Stream> InsertUserSignatureFromFileAsync(Stream docToBeSigned, Stream userSignature);

    Stream InsertUserSignatureFromText(Stream docToBeSigned, string userSignature);
}
