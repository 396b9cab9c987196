using Shared.Domain.Common;
using Shared.Domain.Models.Criterias.FirstCriteria;
using Shared.Domain.Models.Criterias.QualificationRequests;

namespace Shared.Domain.Tests;

public class QualificationRequestTests
{
    [Fact]
    public void NewRequestStartsPendingAndSeedsFreshUnsetWorkAreas()
    {
        var template = new WorkAreaItem { Id = Guid.NewGuid(), Description = "Roads", Category = 'A', HasProject = true, ProjectCount = 3 };

        var request = new QualificationRequest();
        request.InitializeBusinessAxes([template]);

        Assert.Equal(QualificationStatus.Pending, request.Status);
        var item = Assert.Single(request.BusinessAxesCriterion.WorkAreaItems);
        Assert.NotEqual(Guid.Empty, item.Id);
        Assert.NotEqual(template.Id, item.Id);
        Assert.Equal(("Roads", 'A'), (item.Description, item.Category));
        Assert.Null(item.HasProject);
        Assert.Null(item.ProjectCount);
        item.IsApproved = true;
        Assert.Equal(0, item.Score);
        Assert.Equal(0, request.OverallScore);
    }
}
