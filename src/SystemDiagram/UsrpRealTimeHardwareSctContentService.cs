/*
 * Builds the rows and path data that the system document table shows for system model content.
 * CreateRowContents wraps the content in one TargetSctRowContent, using the path that GetPathData
 * produces, and then appends that row's children. GetPathData walks the content and its ancestors.
 * It keeps only those the shared utilities accept as rows. It skips tree models and any slot other
 * than the content itself, and pushes a path element for each one left onto a stack.
 */
using System.Collections.Generic;
using System.Linq;
using NationalInstruments.Controls.Tables.Model;
using NationalInstruments.SourceModel;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// An implementation of <see cref="ISystemDocumentSctContentService"/> for RIO targets.
    /// </summary>
    public class UsrpRealTimeHardwareSctContentService : SystemDocumentSctContentService
    {
        /// <summary>
        /// The constructor is private, so instances can only be made through Create.
        /// </summary>
        private UsrpRealTimeHardwareSctContentService(KindInfo kind)
            : base(kind)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="UsrpRealTimeHardwareSctContentService"/> class.
        /// </summary>
        /// <param name="kind">The kind that the <see cref="ISystemModelContent"/> will be restricted to.</param>
        /// <returns>A new instance of the <see cref="UsrpRealTimeHardwareSctContentService"/> class.</returns>
        public static ISystemDocumentSctContentService Create(KindInfo kind)
        {
            return new UsrpRealTimeHardwareSctContentService(kind);
        }

        /// <inheritdoc />
        public override IList<IRowContent> CreateRowContents(ISystemModelContent content, SystemDocumentSctDataSource dataSource)
        {
            // The returned list is flat: the target row comes first and its child rows follow it
            // in the order Children yields them.
            var result = new TargetSctRowContent(content, dataSource, GetPathData(content));
            var resultRowContents = new List<IRowContent> { result };

            if (result.Children.Any())
            {
                resultRowContents.AddRange(result.Children);
            }

            return resultRowContents;
        }

        /// <inheritdoc />
        public override PathData GetPathData(ISystemModelContent content)
        {
            var pathElements = new Stack<PathElement>();
            // Pushing onto a stack reverses the walk, so enumerating the stack gives the elements
            // in the opposite order to SelfAndAncestorContent.
            foreach (var model in content.SelfAndAncestorContent.Where(SystemDocumentSctContentUtilities.ShouldCreateSctRowContentFor))
            {
                if (model is ITree)
                {
                    continue;
                }

                // Slot ancestors are left out of the path, but when the content itself is a slot
                // it still gets its own element.
                if (model != content && model.IsKind<SlotKind>())
                {
                    continue;
                }

                var pathElement = SystemDocumentSctContentUtilities.GetPathElementWithIdentifier(model);
                pathElements.Push(pathElement);
            }

            var data = new PathData(pathElements, PathData.DefaultPathDataSeparator)
            {
                DisplayName = SystemDocumentSctContentUtilities.GetDisplayNameForPath(content)
            };

            return data;
        }
    }
}
