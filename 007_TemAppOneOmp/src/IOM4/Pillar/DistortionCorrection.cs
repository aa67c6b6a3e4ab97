/*
 * Maps the optics distortion-correction alignments between platform types and COM values. The
 * constructor reaches IDistortionCorrection2 through the optics' alignments, casting to
 * IOpticsAlignments3 first, and keeps it. The single-vector properties convert each value to a
 * disposable COM coordinate for the duration of one assignment. The collection property converts a
 * whole vector list in both directions. StigToStig passes a TransformationMatrix2D straight
 * through, rejecting null on write.
 */
using System;
using System.Linq;

using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Types;
using Rendario.Common.gen;

using IomOpticsAlignmentsRCW;

using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Base;
using TemApp.OneOmp.Extensions;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.Pillar
{
    public class DistortionCorrection : DistortionCorrectionBase<IomOpticsRCW.IOptics3>
    {
        protected IomOpticsAlignmentsRCW.IDistortionCorrection2 IOMIDistortionCorrection2 { get; }

        protected override Vector Distortion
        {
            get => IOMIDistortionCorrection2.Distortion.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMIDistortionCorrection2.Distortion = coordinate.Object;
                }
            }
        }

        protected override Vector DistortionCorrect
        {
            get => IOMIDistortionCorrection2.DistortionCorrection.ToVector();

            set
            {
                using (var coordinate = value.ToCoordinateFloat())
                {
                    IOMIDistortionCorrection2.DistortionCorrection = coordinate.Object;
                }
            }
        }

        protected override VectorCollection DistortionCorrectionCollection
        {
            get
            {
                var collection = new VectorCollection();
                // The COM collection arrives as an object, is cast to object[], and each element
                // is cast to ICoordinateFloat before conversion. An empty COM array gives an empty
                // VectorCollection.
                collection.AddRange(((object[]) IOMIDistortionCorrection2.DistortionCorrectionCollection).Cast<ICoordinateFloat>().Select(vector => vector.ToVector()));
                return collection;
            }

            set
            {
                value.ThrowWhenNull(nameof(DistortionCorrectionCollection));
                // Each COM coordinate is pushed onto a local dispose stack, so all of them stay
                // alive until the whole array has been assigned to COM. They are disposed together
                // when the using block ends; for a three-vector collection, three coordinates are
                // created and disposed after the one assignment.
                using (var disposeStack = new DisposeStack())
                {
                    var vectors = new object[value.Count];
                    for (var i = 0; i < value.Count; i++)
                    {
                        vectors[i] = disposeStack.Push(value[i].ToCoordinateFloat()).Object;
                    }

                    IOMIDistortionCorrection2.DistortionCorrectionCollection = vectors;
                }
            }
        }

        protected override TransformationMatrix2D StigToStig
        {
            get => IOMIDistortionCorrection2.StigToStig;

            set
            {
                // Null is rejected here before it can reach the COM property.
                value.ThrowWhenNull(nameof(StigToStig));
                IOMIDistortionCorrection2.StigToStig = value;
            }
        }

        public DistortionCorrection(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, IomOpticsRCW.IOptics3 iomOptics)
            : base(disposeStack, platformAccess, instrument, iomOptics)
        {
            // Resolved once at construction: the alignments object is cast to IOpticsAlignments3
            // to reach DistortionCorrection, which is then cast to IDistortionCorrection2 and kept
            // for every property.
            var optics = IOMOptics.Alignments.As<IomOpticsAlignmentsRCW.IOpticsAlignments3>();
            IOMIDistortionCorrection2 = optics.DistortionCorrection.As<IomOpticsAlignmentsRCW.IDistortionCorrection2>();
        }
    }
}
