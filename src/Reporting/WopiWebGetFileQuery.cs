/*
 * Request naming a file id and a WOPI action, and a result holding a URL source and a favicon.
 */
using System;

namespace Melteria.Pacs.Reporting;

public record WopiWebGetFileDto(String Id, String WopiAction);

public record WopiWebGetFileResultDto(String Urlsrc,Uri Favicon);
