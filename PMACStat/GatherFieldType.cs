/*
 * Names each gathered data channel, from index and time through axis position, velocity, following
 * error, current, spindle signals and four variables to desired velocities.
 */
using System;

namespace PMACStat
{
    public enum GatherFieldType
    {
        /// <summary>
        /// Counting from 0, each member's value is its slot in the GatherItems arrays, so inserting
        /// a member shifts every later index.
        /// </summary>
        Index = 0,
        Time,

        ActualXAxis,
        ActualYAxis,
        ActualZAxis,
        ActualAAxis,

        VelocityXAxis,
        VelocityYAxis,
        VelocityZAxis,
        VelocityAAxis,

        FollowErrorXAxis,
        FollowErrorYAxis,
        FollowErrorZAxis,
        FollowErrorAAxis,

        CurrentXAxis,
        CurrentYAxis,
        CurrentZAxis,
        CurrentAAxis,

        SpindlePosition,
        SpindleVelocity,
        SpindleForward,
        SpindleReverse,
        SpindleAgree,
        SpindleOrient,

        Variable1,
        Variable2,
        Variable3,
        Variable4,

        DesiredVelocityXAxis,
        DesiredVelocityYAxis,
        DesiredVelocityZAxis,
        DesiredVelocityAAxis,
    }
}
