/*
 * Builds a small model by hand (a summary, a corn commodity, a task, one session and its data
 * set), records twelve samples through the data set's sample builder, then calls FinalizeSummary
 * and prints what it leaves on the session and on corn's product use. Each object is added to its
 * parent's collection before any samples are written. The builder block closes before finalizing.
 */
using System;
using System.Linq;
using Brimeto.Ag.FarmModel;
using Brimeto.Ag.FarmModel.Extensions;
using Brimeto.Ag.FarmModel.Spatial;

// A caller's view: one harvest pass of a dozen samples, one second apart, heading north.
using var summary = new Summary();
var corn = new Commodity("corn") { Name = "Corn" };
summary.Products.Add(corn);
var task = new Task("task");
summary.Tasks.Add(task);
var start = new DateTime(2026, 10, 1, 14, 0, 0, DateTimeKind.Utc);
// Start and end are both the first sample's time, while the samples run eleven seconds past
// EndUTC.
var session = new Session("session") { StartUTC = start, EndUTC = start };
task.Sessions.Add(session);
var dataSet = new DataSet();
session.DataSets.Add(dataSet);

var flow = new SensorUse { Sensor = Sensor.CreateSensor("flow", SensorType.GrainFlow) };
var moisture = new SensorUse { Sensor = Sensor.CreateSensor("moisture", SensorType.GrainMoisture) };
var width = new SensorUse { Sensor = Sensor.CreateSensor("width", SensorType.Width) };

using (var builder = dataSet.Samples.Open())
{
    // Each step moves 0.00002 degrees north, about 2.2 m on the 6371008.8 m sphere
    // SpatialUtilities uses, so the twelve samples span about 24.5 m.
    for (int i = 0; i < 12; i++)
    {
        var sample = new SampleBuilder
        {
            Guid = Guid.NewGuid(),
            CreatedUTC = start.AddSeconds(i),
            Geometry = new Point { Latitude = 52.0 + i * 0.00002, Longitude = 5.0 }
        };
        // Only the flow value names the product; the moisture and width values carry none.
        sample.SampleValues.Add(new SampleValueBuilder { Product = corn, SensorUseValue = new SensorUseValueBuilder { SensorUse = flow, Value = 10 } });
        // i % 3 cycles through 20, 21 and 22, four times each over twelve samples, so the mean
        // moisture is 21.
        sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = moisture, Value = 20 + i % 3 } });
        sample.SampleValues.Add(new SampleValueBuilder { SensorUseValue = new SensorUseValueBuilder { SensorUse = width, Value = 9 } });
        builder.Add(sample);
    }
}

// Runs only after the using block has disposed the builder.
summary.FinalizeSummary();

// Single throws unless exactly one of the session's product uses is for corn, and the cast expects
// that use to be a HarvestProductUse.
var harvest = (HarvestProductUse)session.Products.Single(o => o.Product == corn);
Console.WriteLine($"Samples:            {dataSet.Samples.Count}");
Console.WriteLine($"Session area:       {session.AreaHectares.Estimated:F4} ha");
Console.WriteLine($"Corn wet mass:      {harvest.WetWeight.Estimated:F1} kg");
Console.WriteLine($"Average moisture:   {harvest.AverageMoisture.Estimated:F2} %");
Console.WriteLine($"Dry mass at 15 %:   {harvest.GetQuantity(HarvestUnit.Kg, null, 15):F1} kg");
Console.WriteLine($"Task type:          {task.Type}");
