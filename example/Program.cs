// The host's part: load the contracts module in an ABP application, print the permission tree and
// the notifications that its providers define and, given an image server address, list that
// server's studies through the central client and through a branch client made by the factory.
using Dignite.Abp.Notifications;
using Melteria.Pacs;
using Melteria.Pacs.Permissions;
using Microsoft.Extensions.DependencyInjection;
using Refit;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

// Create builds the module graph under PacsApplicationContractsModule, and Initialize has to run
// before ServiceProvider is used below.
using var application = AbpApplicationFactory.Create<PacsApplicationContractsModule>();
application.Initialize();

var permissions = new PermissionDefinitionContext();
// Define fills a fresh context, which throws on a repeated group or permission name, so Define
// runs once per context.
application.ServiceProvider.GetRequiredService<PacsPermissionDefinitionProvider>().Define(permissions);
foreach (var group in permissions.Groups)
{
    // DisplayName?.Name prints the localization key rather than translated text, and prints empty
    // parentheses when no display name was given.
    Console.WriteLine($"{group.Name} ({group.DisplayName?.Name})");
    PrintPermissions(group.Permissions, 1);
}
Console.WriteLine($"PacsPermissions.GetAll: {PacsPermissions.GetAll().Length} names");

var notifications = new NotificationDefinitionContext();
// All registered notification providers write into one shared context, so two of them defining the
// same name make Add throw.
foreach (var provider in application.ServiceProvider.GetServices<INotificationDefinitionProvider>())
{
    provider.Define(notifications);
}
Console.WriteLine();
foreach (var notification in notifications.Definitions.Values)
{
    Console.WriteLine($"{notification.Name} ({notification.DisplayName?.Name}): {notification.Properties.Count} placeholders");
}

if (args.Length > 0)
{
    var orthanc = RestService.For<IOrthancClient>(args[0]);
    Console.WriteLine();
    Console.WriteLine($"Studies of {args[0]}:");
    foreach (var studyId in await orthanc.GetAllStudyIdsAsync())
    {
        PrintStudy(await orthanc.GetStudyAsync(studyId));
    }

    var branch = application.ServiceProvider.GetRequiredService<IBranchOrthancClientFactory>().Create(args[0]);
    Console.WriteLine($"Studies of {args[0]} as a branch:");
    // OrthancFindRequest expands answers by default, so each result already carries the tags that
    // PrintStudy needs. Unlike the loop above, there is no GetStudyAsync call per study.
    foreach (var study in await branch.FindStudiesAsync(new OrthancFindRequest { Level = "Study" }))
    {
        PrintStudy(study);
    }
}

// Recurses into the children, indenting two spaces per level. Depth starts at 1, so permissions
// sit under their group.
static void PrintPermissions(IEnumerable<PermissionDefinition> permissions, int depth)
{
    foreach (var permission in permissions)
    {
        Console.WriteLine($"{new string(' ', depth * 2)}{permission.Name} ({permission.DisplayName?.Name})");
        PrintPermissions(permission.Children, depth + 1);
    }
}

static void PrintStudy(GetStudyResponse study)
{
    // GetValueOrDefault leaves the field blank when Orthanc did not report that tag, where the
    // indexer would throw.
    Console.WriteLine($"  {study.PatientMainDicomTags.GetValueOrDefault("PatientName")}: {study.MainDicomTags.GetValueOrDefault("StudyDescription")}");
}
