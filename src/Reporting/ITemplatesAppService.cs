/*
 * Declares template storage operations on path strings, with parallel sets for user and tenant
 * templates. They cover listing, reading content, uploading, deleting one or many, renaming and
 * base-path lookup, plus access to the user signature as text or as a stream.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Melteria.Pacs.Reporting;

public interface ITemplatesAppService : IApplicationService
{
    Task<List<TemplateResult>> GetListAsync(string path);
    Task<string> GetTemplateContentAsync(string templateName);
    Task<string> GetUserSignatureAsync();
    Task<Stream> GetUserSignatureStreamAsync();
    Task UploadUserTemplateAsync(string folderPath, List<RemoteStreamContent> files);
    Task DeleteTemplateFileOrDirAsync(string itemPath);
    Task DeleteTemplateFileOrDirManyAsync(List<string> itemPaths);
    Task<string> GetUserTemplatesBasePathAsync();
    Task RenameTemplateFileOrDirAsync(string oldNamePath, string newNamePath);
    /// <summary>
    /// Checks a signature file by name and returns whether it exists.
    /// </summary>
    Task<bool> IsSignatureFileExistsAsync(string fileName);
    Task UseInstituationTemplatesAsync();
    Task<List<TemplateResult>> GetTenantTemplatesListAsync(string path);
    Task<string> GetTenantTemplatesBasePathAsync();
    Task UploadTenantTemplatesAsync(string folderPath, List<RemoteStreamContent> files);
}
