/*
 * Builds a BTLx part for a parsed brick by creating a beam part from the brick's parsed beam
 * through the shared helper. It then links the result back to the brick, host frame and layer it
 * came from.
 */
using System;
using MeldeNor.CncWood.Service.Frame.LayeredFrame.Parsed;
using MeldeNor.ElementExtentions;
using MeldeNor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using MeldeNor.GeometryAnalyzer.GeometryParsers.Plank;
using BTLxXml;
using MeldeNor.Common.ValueProviders.Interfaces;

namespace MeldeNor.CncWood.Service.CncDataFormat.Implementations.Btlx;

public class BrickAsPartProvider: IBrickAsPartProvider
{
    private DocumentContainer _docH;
    private BtlxCutsManager _btlxCutsManager;
    private readonly PartProviderHelper _partProcessingHelper;

    public BrickAsPartProvider(DocumentContainer docH, BtlxCutsManager btlxCutsManager, PartProviderHelper partProcessingHelper)
    {
        _docH = docH;
        _btlxCutsManager = btlxCutsManager;
        _partProcessingHelper = partProcessingHelper;
    }

    /// <summary>
    /// A null item throws a NullReferenceException here, before the try block, so that error is not
    /// wrapped.
    /// </summary>
    public PartType Provide(BrickAsPartProviderArgs item)
    {
        return CreateBrickPart(item.Frame, item.Layer, item.Brick);
    }

    private PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
    {
        try
        {
            // An exception thrown while building the part is passed on with its cause, so a
            // failed conversion never reaches callers as a missing part.
            var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
            // Assigns these three links after the helper returns, so they replace any values
            // CreateBeamPart set on these properties.
            part.ParsedBrick = parsedBrick;
            part.ParsedHost = parsedHost;
            part.ParsedLayer = layer;
            return part;
        }
        catch (Exception ex)
        {
            throw new InvalidOperationException("The brick could not be built as a beam part.", ex);
        }
    }
}
