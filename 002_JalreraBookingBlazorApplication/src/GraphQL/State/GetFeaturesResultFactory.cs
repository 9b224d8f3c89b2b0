using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Jalrera.Booking.Blazor.Application.GraphQL.State
{
    [GeneratedCode("StrawberryShake", "13.9.11.0")]
    public class GetFeaturesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Jalrera.Booking.Blazor.Application.GraphQL.GetFeaturesResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        private readonly global::StrawberryShake.IEntityStore _entityStore;

        public GetFeaturesResultFactory(
            global::StrawberryShake.IEntityStore entityStore)
        {
            _entityStore = entityStore ?? throw new global::System.ArgumentNullException(nameof(entityStore));
        }
    
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType =>
            typeof(global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeaturesResult);

        public GetFeaturesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            snapshot ??= _entityStore.CurrentSnapshot;

            if (dataInfo is GetFeaturesResultInfo resultInfo)
            {
                return new GetFeaturesResult(
                    MapIGetFeatures_FeaturesArray(resultInfo.Features, snapshot));
            }

            throw new global::System.ArgumentException("GetFeaturesResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeatures_Features?>? MapIGetFeatures_FeaturesArray(
            global::System.Collections.Generic.IReadOnlyList<FeatureFlagData?>? list,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (list == null)
            {
                return null;
            }

            var retVal0 = new global::System.Collections.Generic.List<global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeatures_Features?>();
            foreach (var item in list)
            {
                retVal0.Add(MapIGetFeatures_Features(item, snapshot));
            }

            return retVal0;
        }

        private global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeatures_Features? MapIGetFeatures_Features(
            global::Jalrera.Booking.Blazor.Application.GraphQL.State.FeatureFlagData? data,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
        {
            if (data is null)
            {
                return null;
            }

            global::Jalrera.Booking.Blazor.Application.GraphQL.IGetFeatures_Features? retVal0 = null;
            if (data?.__typename.Equals("FeatureFlag", global::System.StringComparison.Ordinal) == true)
            {
                global::System.String Name0 = data.Name ?? throw new global::System.ArgumentNullException();
                global::System.Boolean Enabled0 = data.Enabled ?? throw new global::System.ArgumentNullException();;

                retVal0 = new global::Jalrera.Booking.Blazor.Application.GraphQL.GetFeatures_Features_FeatureFlag(
                    Name0,
                    Enabled0);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return retVal0;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot)
            => Create(dataInfo, snapshot);
            
    }
}
