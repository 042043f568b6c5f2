/*
 * Extends the standard CRUD contract for FilesDto keyed by Guid with a stream upload and a
 * download that returns the dto together with its bytes.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Melteria.Pacs
{
    public interface IFilesAppService :
        ICrudAppService<
            FilesDto,
            Guid,
            GetFilesListDto,
            CreateUpdateFilesDto>
    {
        public Task<FileUploadDto> Upload(IRemoteStreamContent streamContent);
        public Task<Tuple<FilesDto,byte[]>> DownloadFile(Guid id);
    }
}
